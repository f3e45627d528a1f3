/*
 * Handles the prescriber maintenance screen: entering and updating a prescriber, switching between
 * the entry panels and the result list, printing and exporting the list, and several lookups. The
 * Save buttons first run ValidatePresciber, then call UpdatePres when preflag is "1" (set by
 * editprescriber) or save otherwise; UpdatePres copies the form into a BLL Prescriber, writes it,
 * publishes the saved id and name through GlobalData.GlobalVariables and clears the form. State
 * shared across handlers includes recordid (the loaded prescriber), preflag (edit mode), FromRx,
 * dtSource (the grid's rows) and OldZip/OldCity/isCityChanged for the zip-to-city lookup. Combo
 * boxes are filled by ComboFiller with a "Select" row at index 0 whose value is "0", and the
 * validation and update code test for that row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.Utils;
using System.Diagnostics;
using GARLADOR.BLL;

namespace GARLADOR
{
    public partial class AddNewPrescriber : Form
    {
        #region "Save & update"
        /// <summary>
        /// Returns false when no record is loaded or when any step throws; in the throw case the
        /// message is shown and logged first. Returns true only after the update call, the global
        /// notifications and BlankField have all completed.
        /// </summary>
        private bool UpdatePres()
        {
            try
            {
                string strFullName = string.Empty, strFormName = string.Empty;

                GARLADOR.BLL.Prescriber objPrescriber = new GARLADOR.BLL.Prescriber();
                // AddClick sets recordid to "", so an empty id means nothing is loaded for
                // editing; returning here also keeps Convert.ToInt64 from running on an empty
                // string.
                if (recordid == "") { return false; }
                objPrescriber.RecordId = Convert.ToInt64(recordid);

                objPrescriber.FName = txtFName.Text.Trim();
                objPrescriber.LName = txtLastName.Text.Trim();
                objPrescriber.MName = txtMName.Text.Trim();
                // The display name is "Last,First Middle" built from the trimmed parts, e.g. LAST,
                // FIRST, M gives "LAST,FIRST M"; with an empty middle name the trailing space
                // stays, because only the parts are trimmed.
                objPrescriber.PrescriberName = (txtLastName.Text.Trim() + "," + txtFName.Text.Trim() + " " + txtMName.Text.Trim());

                objPrescriber.AssPresciber = txtAssPrescriber.TextBox1.Text.Trim();
                // Tag holds the id chosen through the associated-prescriber lookup;
                // ValidatePresciber sets it to "" when the lookup text is empty, so an unused
                // lookup stores an empty id.
                objPrescriber.AssPresciberID = txtAssPrescriber.Tag.ToString();
                objPrescriber.Address = txtAddress.Text.Trim();
                objPrescriber.AddressLine2 = txtAddressLine2.Text.Trim();
                objPrescriber.City = txtCity.Text.Trim();
                // A state combo still on the "Select" placeholder, or with empty text, stores an
                // empty state; otherwise the stored value is the RecordID bound as ValueMember by
                // ComboFiller, not the displayed code.
                if (cmbState.Text == "Select" || cmbState.Text == string.Empty)
                {
                    objPrescriber.State = string.Empty;
                }
                else
                {
                    objPrescriber.State = cmbState.SelectedValue.ToString().Trim();
                }
                objPrescriber.Zip = txtZip.Text.Trim();

                // Each phone is stored only when MaskTextBoxNotEmpty accepts the trimmed masked
                // text; otherwise the field is set to an empty string so that an untouched mask is
                // not saved.
                if (MaskTextBoxNotEmpty(txtOfficePhone.Text.Trim())) objPrescriber.Office_Phone = txtOfficePhone.Text.Trim(); else objPrescriber.Office_Phone = "";
                if (MaskTextBoxNotEmpty(txtFaxPhone.Text.Trim())) objPrescriber.Fax_Phone = txtFaxPhone.Text.Trim(); else objPrescriber.Fax_Phone = "";
                if (MaskTextBoxNotEmpty(txtAlternatePhone1.Text.Trim())) objPrescriber.Alt_Phone = txtAlternatePhone1.Text.Trim(); else objPrescriber.Alt_Phone = "";

                // The second and third address blocks follow the same rules as the first: trimmed
                // text, placeholder states stored as empty, and mask-checked phones.
                objPrescriber.City2 = txtCity2.Text.Trim();
                if (cmbState2.Text == "Select" || cmbState2.Text == string.Empty)
                {
                    objPrescriber.State2 = string.Empty;
                }
                else
                {
                    objPrescriber.State2 = cmbState2.SelectedValue.ToString().Trim();
                }
                objPrescriber.Zip2 = txtZip2.Text.Trim().Trim();

                if (MaskTextBoxNotEmpty(txtOfficePhone2.Text.Trim())) objPrescriber.Office_Phone2 = txtOfficePhone2.Text.Trim(); else objPrescriber.Office_Phone2 = "";
                if (MaskTextBoxNotEmpty(txtFaxPhone2.Text.Trim())) objPrescriber.Fax_Phone2 = txtFaxPhone2.Text.Trim(); else objPrescriber.Fax_Phone2 = "";
                if (MaskTextBoxNotEmpty(txtAlternatePhone2.Text.Trim())) objPrescriber.Alt_Phone2 = txtAlternatePhone2.Text.Trim(); else objPrescriber.Alt_Phone2 = "";

                objPrescriber.EmailID2 = txtEmailId2.Text.Trim();
                objPrescriber.Address3 = txtAddress3.Text.Trim();
                objPrescriber.City3 = txtCity3.Text.Trim();
                if (cmbState3.Text == "Select" || cmbState3.Text == string.Empty)
                {
                    objPrescriber.State3 = string.Empty;
                }
                else
                {
                    objPrescriber.State3 = cmbState3.SelectedValue.ToString().Trim();
                }
                objPrescriber.Zip3 = txtZip3.Text.Trim().Trim();

                if (MaskTextBoxNotEmpty(txtOfficePhone3.Text.Trim())) objPrescriber.Office_Phone3 = txtOfficePhone3.Text.Trim(); else objPrescriber.Office_Phone3 = "";
                if (MaskTextBoxNotEmpty(txtFaxPhone3.Text.Trim())) objPrescriber.Fax_Phone3 = txtFaxPhone3.Text.Trim(); else objPrescriber.Fax_Phone3 = "";
                if (MaskTextBoxNotEmpty(txtAlternatePhone3.Text.Trim())) objPrescriber.Alt_Phone3 = txtAlternatePhone3.Text.Trim(); else objPrescriber.Alt_Phone3 = "";

                objPrescriber.EmailID3 = txtEmailId3.Text.Trim();

                if (cmbPGender.Text == "Select" || cmbPGender.Text == string.Empty)
                {
                    objPrescriber.Gender = string.Empty;
                }
                else
                {
                    objPrescriber.Gender = cmbPGender.SelectedValue.ToString().Trim();
                }
                if (cmbPerRef.Text == "Select" || cmbPerRef.Text == string.Empty)
                {
                    objPrescriber.PrescriberIDReference = string.Empty;
                }
                else
                {
                    objPrescriber.PrescriberIDReference = cmbPerRef.SelectedValue.ToString().Trim();
                }
                // Limitation is stored as the selected index rendered as a string, not as the item
                // text, so nothing selected gives "-1".
                objPrescriber.Limition = Convert.ToString (cmbLimitations.SelectedIndex);
                if (cmbRepeats.Text == "Select" || cmbRepeats.Text == string.Empty)
                {
                    objPrescriber.Repeats = string.Empty;
                }
                else
                {
                    // Repeats stores the selected item's text, since this combo is not bound
                    // through ComboFiller and has no RecordID value.
                    objPrescriber.Repeats = cmbRepeats.SelectedItem.ToString().Trim();
                }
                // The expiry date is the picker value converted with the default DateTime string
                // format of the current culture.
                objPrescriber.Expdate = Convert.ToString(Dtpexpdate.Value);

                objPrescriber.DEA_Number = txtDeaNumber.Text.Trim();
                objPrescriber.State_License = txtStateLicense.Text.Trim();
                // Index 0 is the "Select" row inserted by ComboFiller, so only an index above 0 is
                // a real profession; anything else is stored as "0", matching the placeholder's
                // value.
                if (cmbProfessionCode.SelectedIndex > 0)
                {
                    objPrescriber.Profession_Code = cmbProfessionCode.SelectedValue.ToString();
                }
                else
                {
                    objPrescriber.Profession_Code = "0";
                }
                objPrescriber.IPI = txtNPI.Text.Trim();
                objPrescriber.EmailID = txtEmailId.Text.Trim();

                objPrescriber.Remark = txtRemark.Text.Trim();
                // Both values are combo indexes stored as strings; cmbActivePrescriber is bound to
                // the YesOrNo enum values, so its index follows that enum's order.
                objPrescriber.Active_Presciber = cmbActivePrescriber.SelectedIndex.ToString();
                objPrescriber.Default_Address = cmbDefaultAddress.SelectedIndex.ToString();
                objPrescriber.Sure_Scripts_SPI = txtSureScriptsSPI.Text.Trim();
                objPrescriber.Clinic_Name = txtClinicName.Text.Trim();
                if (cmbAmaSpecialityCode.SelectedIndex > 0)
                {
                    objPrescriber.AMA_Speciality_Code = cmbAmaSpecialityCode.SelectedValue.ToString();
                }
                else
                {
                    objPrescriber.AMA_Speciality_Code = "0";
                }
                // Each service-level checkbox maps to its own three-letter code when checked and
                // to "N/A" when clear, so all four fields always receive a value.
                if (chkbServiceLevelNew.Checked)
                {
                    objPrescriber.Service_Level_New = "NEW";
                }
                else
                {
                    objPrescriber.Service_Level_New = "N/A";
                }
                if (chkbServiceLevelRef.Checked)
                {
                    objPrescriber.Service_Level_Ref = "REF";
                }
                else
                {
                    objPrescriber.Service_Level_Ref = "N/A";
                }
                if (chkbServiceLevelCng.Checked)
                {
                    objPrescriber.Service_Level_Cng = "CNG";
                }
                else
                {
                    objPrescriber.Service_Level_Cng = "N/A";
                }
                if (chkbchkbServicLevelRxf.Checked)
                {
                    objPrescriber.Service_Level_Rxf = "RXF";
                }
                else
                {
                    objPrescriber.Service_Level_Rxf = "N/A";
                }
                // Whether the update counts as successful rests on no exception being thrown here;
                // the returned value is only turned into a string.
                string strdd = objPrescriber.UpdatePrescriber(objPrescriber).ToString();
                // These globals tell other screens that the prescriber data changed and which
                // record and name were saved; the name is built the same way as PrescriberName
                // above.
                GlobalData.GlobalVariables.IsPrescriberToRefresh = true;
                GlobalData.GlobalVariables.PrescriberRID = objPrescriber.RecordId.ToString();
                GlobalData.GlobalVariables.Prescriber_Name = (txtLastName.Text.Trim() + "," + txtFName.Text.Trim() + " " + txtMName.Text.Trim());
                // When FromRx is not "0", RefreshPrescriber runs with the saved id and FromRx is
                // then replaced by that id.
                if (FromRx != "0")
                {
                    RefreshPrescriber(objPrescriber.RecordId.ToString());
                    FromRx = objPrescriber.RecordId.ToString();
                }

               // Clearing the form here means that after a successful update the caller sees empty
               // entry fields.
               BlankField();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "UpdatePres", ex.Message, ex);
                return false;

            }
              return true;
        }
        #endregion

        #region "Button"
        /// <summary>
        /// With rows in the list, Cancel returns to the list view through btnDisplay_Click instead
        /// of closing; with an empty list the form closes.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            try
            {               
                if (dgvList.Rows.Count > 0)
                {                    
                    btnDisplay_Click(sender, e);
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "btnCancel_Click_1", ex.Message, ex);
            }
        }
        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message, moves focus to
        /// the offending control and returns false. Rules: a last name is required; a chosen state
        /// requires a zip; a chosen reference id requires a state license; a zip requires a state;
        /// and text in the associated-prescriber lookup requires a resolved id in its Tag.
        /// </summary>
        private bool ValidatePresciber()
        {
            try
            {
                // check for valid name
                if (txtLastName.Text.Trim() == string.Empty)
                {
                    Validation.v.MsgBox("Invalid prescriber name");
                    txtLastName.Focus();
                    txtLastName.Select();
                    return false;
                }

                // "0" is the value of the "Select" placeholder row added by ComboFiller, so any
                // other value means a real state was picked.
                if (cmbState.SelectedValue.ToString() != "0")
                {
                    if (txtZip.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Zip");
                        txtZip.Focus();
                        txtZip.Select();
                        return false;
                    }
                }
                // Choosing any reference id other than the placeholder makes the state license
                // number mandatory.
                if (cmbPerRef.SelectedValue.ToString() != "0")
                {
                    if (txtStateLicense.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Enter License Id");
                        txtStateLicense.Focus();
                        txtStateLicense.Select();
                        return false;
                    }
                }

                // This is the converse of the state check above, so zip and state must be filled
                // together or left empty together.
                if (txtZip.Text.Trim() != "")
                {
                    if (cmbState.SelectedValue.ToString() == "0")
                    {
                        Validation.v.MsgBox("Invalid state");
                        cmbState.Focus();
                        cmbState.SelectAll();
                        return false;
                    }
                }
                // Empty lookup text clears the Tag, so UpdatePres stores an empty associated id.
                // Text with no Tag means the name was typed but never resolved to a prescriber,
                // which is rejected.
                if (txtAssPrescriber.TextBox1.Text == "")
                {
                    txtAssPrescriber.Tag = "";
                }
                else if (txtAssPrescriber.Tag == null || txtAssPrescriber.Tag.ToString() == "")
                {
                    Validation.v.MsgBox("Invalid Assistent Prescriber..!!");
                    txtAssPrescriber.TextBox1.Focus();
                    txtAssPrescriber.TextBox1.Select();
                    return false;
                }
                return true;
               
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "ValidatePresciber", ex.Message, ex);
                return false;
               
            }
        }
        /// <summary>
        /// A valid form in edit mode (preflag "1") is updated, and only on success does the screen
        /// return to the list and rerun Search; otherwise a new prescriber is created by save.
        /// </summary>
        private void btnSave_Click_1(object sender, EventArgs e)
        {
            try
            {
                //save
                if (ValidatePresciber())
                {
                    if (preflag == "1")
                    {
                        if (UpdatePres())
                        {
                            btnDisplay_Click(sender, e);
                            Search();
                        }
                      }
                    else
                    {
                        save();                        
                    }
                    // The associated-prescriber Tag is cleared after either path, so a later entry
                    // does not inherit the previous lookup id.
                    txtAssPrescriber.Tag = "";
                }

                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "btnSave_Click_1", ex.Message, ex);
                
            }
        }

        /// <summary>
        /// Same validation and update/save choice as btnSave_Click_1, but the form closes after
        /// either path whatever UpdatePres returns; UpdatePres reports its own errors through a
        /// message box.
        /// </summary>
        private void btnSaveExit_Click_1(object sender, EventArgs e)
        {
            try
            {
                //save exit              
                if (ValidatePresciber())
                {
                    if(preflag=="1")
                    {
                        UpdatePres();
                    }
                    else
                    {
                        save();
                    }
                    Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "btnSaveExit_Click_1", ex.Message, ex);
                
            }
        }
        #endregion

        #region "Fill combo Box"
        /// <summary>
        /// Fills every master-backed combo through ComboFiller; the AMA speciality list uses a
        /// literal type name, while the others use MasterType enum names.
        /// </summary>
        public void fillComboBox()
        {
            try
            {
                
                ComboFiller(this.cmbProfessionCode, MasterType.ProfessionCode.ToString());
                ComboFiller(this.cmbAmaSpecialityCode, "AMA_Speciality_Code");
                ComboFiller(this.cmbPerRef, MasterType.REFERANCEIDVALUE.ToString());
                ComboFiller(this.cmbState, MasterType.State.ToString());
                ComboFiller(this.cmbState2, MasterType.State.ToString());
                ComboFiller(this.cmbState3, MasterType.State.ToString());
                ComboFiller(this.cmbPGender, MasterType.Gender.ToString());
                // The active flag is bound directly to the YesOrNo enum values rather than to
                // master rows, so it has no "Select" placeholder.
                cmbActivePrescriber.DataSource = Enum.GetValues(typeof(YesOrNo));
                cmbActivePrescriber.DisplayMember = Enum.GetValues(typeof(YesOrNo)).ToString();
                // Index 1 is the enum's second value and becomes the default; AddClick disables
                // this combo, so a new prescriber keeps whatever index it holds.
                cmbActivePrescriber.SelectedIndex = 1;
                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "fillComboBox", ex.Message, ex);
                
            }
        }

        /// <summary>
        /// Filters the cached master table DTRxMaster on its Type column, copies the matching rows
        /// into an empty clone, prepends a placeholder row, and binds the result with Code as
        /// display text and RecordID as value.
        /// </summary>
        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            try
            {
                DataTable dt = null;
                DataRow row;

                #region "Fill from cached master data"
                // The type name is placed inside quotes in a DataTable filter expression, e.g.
                // Type='State' returns only the state rows.
                DataRow[] rowsMastertype = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                DataTable dt2 = null;
                // Clone copies only the schema; the loop then adds one row per match and copies
                // each column value across by name.
                dt2 = GlobalData.GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow dr in rowsMastertype)
                {
                    dt2.Rows.Add();
                    foreach (DataColumn column in dt2.Columns)
                    {
                        dt2.Rows[dt2.Rows.Count - 1][column.ColumnName] = dr[column.ColumnName];
                    }
                }
                dt = dt2;
                #endregion
                
                if(dt == null) dt = objMaster.List(strMasterType);
                row = dt.NewRow();
                // The placeholder goes to index 0 with recordid "0" and code "Select";
                // ValidatePresciber compares SelectedValue with "0", and UpdatePres tests the
                // "Select" text or SelectedIndex > 0, so all of these depend on this row.
                dt.Rows.InsertAt(row, 0);
                dt.Rows[0]["recordid"] = "0";
                dt.Rows[0]["code"] = "Select";
                // AcceptChanges marks the inserted and copied rows as unchanged before the table
                // is bound.
                dt.AcceptChanges();
                cmb.DataSource = dt;
                cmb.DisplayMember = "Code";
                cmb.ValueMember = "RecordID";

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "ComboFiller", ex.Message, ex);
                
            }

        }
        #endregion

        #region "Display"
        /// <summary>
        /// Loads the full prescriber list into the grid; an empty result shows a message and
        /// unbinds the grid. The wait cursor is restored in finally on both paths.
        /// </summary>
        private void btnDispayAll_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                dtSource = objPrescriber.List();
                if (dtSource.Rows.Count > 0)
                {
                    dgvList.DataSource = dtSource;
                    txtSearchPres.TextBox1.Focus();
                }
                else
                {
                    Validation.v.MsgBox("Record not found..!!");
                    dgvList.DataSource = null;
                    txtSearchPres.TextBox1.Focus();
                }
              

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "btnDispayAll_Click", ex.Message, ex);
                
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region "SearchForm Control"
        private void btnCancelSearch_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region "Profession"
        /// <summary>
        /// Only the three named profession texts show the associated-prescriber lookup and its
        /// label and move focus there; any other profession hides both.
        /// </summary>
        private void ProfessionCode()
        {
            try
            {
                if (cmbProfessionCode.Text == "PRACTICAL NURSE" || cmbProfessionCode.Text == "ARNP" || cmbProfessionCode.Text == "PHYSICIAN ASSISTANT")
                {
                    txtAssPrescriber.Visible = true;
                    txtAssPrescriber.TextBox1.Focus();
                    txtAssPrescriber.TextBox1.Select();
                    label2.Visible = true;
                }
                else
                {
                    txtAssPrescriber.Visible = false;
                    label2.Visible = false;
                }
                // Unless flagAssPre is true, the lookup text is cleared on every profession
                // change, so switching profession drops an earlier associated prescriber.
                if (flagAssPre == true) { }
                else
                txtAssPrescriber.TextBox1.Text = "";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "ProfessionCode", ex.Message, ex);
                
            }
        }
        private void cmbProfessionCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProfessionCode();
        }
        #endregion

        #region "Edit Prescriber Function"
        /// <summary>
        /// Switches to the entry panels in edit mode. Setting preflag to "1" routes the save
        /// buttons to UpdatePres, and EditPrescriberDetail then loads the chosen record into the
        /// fields.
        /// </summary>
        private void editprescriber(string presriberID)
        {
            try
            {
            
                btnEdit.Enabled = true;
                ClsGeneral.EnabledButton(new Button[] {btnAdd, btnDisplay, btnEdit  }, true);
                ClsGeneral.SelectedButton(btnEdit);	
                btnDisplay.BackColor = Color.Empty;
                lblPrescriberName.Visible = false;
                pnllist.Visible = false;
                btnCancel.Visible = true;
                grpAddPrescriber.Visible = true;
                tabControl1.Visible = true;
                tabControl1.SelectedIndex = 0;
                preflag = "1";
                // An existing prescriber can be made inactive or active again.
                cmbActivePrescriber.Enabled = true;
                EditPrescriberDetail(presriberID);

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "editprescriber", ex.Message, ex);
                
            }
        }
        #endregion

        #region "Print Report"
        /// <summary>
        /// DgvPrinting prepares the shared grid printer with the report title, then the preview
        /// opens at 850 by 600 pixels, at screen position (800, 80) and 100% zoom; the pages
        /// themselves are drawn by printDocument1_PrintPage.
        /// </summary>
        private void PrintData()
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count != 0)
                {

                    ClsGeneral.DgvPrinting(this.dgvList, this.printDocument1, "Prescriber Master Report", "", "");
                    PrintPreviewDialog ppdlg = new PrintPreviewDialog();
                    ppdlg.Document = printDocument1;
                    ppdlg.Width = 850;
                    ppdlg.Height = 600;
                    ppdlg.SetDesktopLocation(800, 80);
                    ppdlg.PrintPreviewControl.Zoom = 1.0;
                    ClsGeneral.BackGroundPopup(ppdlg);
                    
                }
                else
                {
                    Validation.v.MsgBox("Select print data");
                }
                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "PrintData", ex.Message, ex);

            }
        }
        /// <summary>
        /// The row check here comes before PrintData's own check, so an empty grid shows "Record
        /// not found" rather than PrintData's message.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {
                    PrintData();
                }
                else
                {
                    Validation.v.MsgBox("Record not found..!!");
                }
                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "btnPrint_Click", ex.Message, ex);
                
            }
        }

        /// <summary>
        /// Each call draws the next page through the shared grid printer; HasMorePages is set to
        /// true while the printer reports more rows, so PrintDocument calls this handler again for
        /// the next page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "printDocument1_PrintPage", ex.Message, ex);
            }
            finally
            { }
        }
        #endregion

        #region "Text Change Event"
        /// <summary>
        /// Loads the associated prescriber only after the lookup text is non-empty and its Tag
        /// holds a resolved id; partial typing with no id returns early.
        /// </summary>
        private void txtAssPrescriber_TextChanged(object sender, EventArgs e)
        {
            try
            {
                  if (txtAssPrescriber.TextBox1.Text == "")
                {
                    return;
                }
                else
                {
                    if (txtAssPrescriber.Tag == null || txtAssPrescriber.Tag.ToString() == "")
                    {
                        return;
                    }
                    prescriberList(txtAssPrescriber.GetID.ToString());
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "txtAssPrescriber_Leave_1", ex.Message, ex);

            }
        }
       
        #endregion

        #region "Form Control"
        /// <summary>
        /// Keeps the four sub-groups visible or hidden together with the main entry group, so
        /// showing or hiding grpAddPrescriber switches the whole entry area.
        /// </summary>
        private void grpAddPrescriber_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                grpSureScriptInfo.Visible = grpAddPrescriber.Visible;
                grpPrescriberGenInfo.Visible = grpAddPrescriber.Visible;
                grpLicencesInfo.Visible = grpAddPrescriber.Visible;
                grpaddress3Info.Visible = grpAddPrescriber.Visible;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "grpAddPrescriber_VisibleChanged", ex.Message, ex);

            }
        }
        #endregion

        #region "ADD Click"
        /// <summary>
        /// Prepares a blank form for a new prescriber: unlocks the key fields, clears all fields,
        /// empties recordid (which makes UpdatePres refuse and lets txtCopyFrom_Leave copy), hides
        /// the list, and disables the active-flag combo.
        /// </summary>
        private void AddClick()
        {
            txtLastName.ReadOnly = false;
            txtNPI.ReadOnly = false;
            txtDeaNumber.ReadOnly = false;
            txtSureScriptsSPI.ReadOnly = false;
            btnDisplay.BackColor = Color.Empty;
            btnAdd.BackColor = Color.LightBlue;
            btnEdit.Enabled = false;
            ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
            ClsGeneral.EnabledButton(new Button[] {btnAdd, btnDisplay }, true);
            ClsGeneral.SelectedButton(btnAdd);	
            BlankField();
            recordid = "";
            lblPrescriberName.Visible = false;
            pnllist.Visible = false;            
            grpAddPrescriber.Visible = true;
            tabControl1.Visible = true;
            txtLastName.Focus();            
            cmbActivePrescriber.Enabled = false;
            dgvList.Visible = false;
            VisibleSureScript();
            // ProfessionCode runs after BlankField so that the lookup's visibility matches the
            // cleared profession selection.
            ProfessionCode();            
            ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
            ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay }, true);
            ClsGeneral.SelectedButton(btnAdd);	            
        }
        #endregion

        #region "Button Add"
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                AddClick();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "btnAdd_Click", ex.Message, ex);
                
            }
        }
        #endregion

        #region "Button Edit"
        /// <summary>
        /// Shows the entry panels again and reloads the current record through getID with the
        /// existing recordid.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                btnDisplay.BackColor = Color.Empty;
                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.LightBlue;
                lblPrescriberName.Visible = false;
                pnllist.Visible = false;                               
                txtLastName.Focus();
                grpAddPrescriber.Visible = true;
                tabControl1.Visible = true;

                ClsGeneral.SelectedButton(btnEdit);	
                getID(recordid);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "btnEdit_Click", ex.Message, ex);
                
            }
        }
        #endregion

        #region "Button Display"
        /// <summary>
        /// Returns to list mode: button highlights move to Display, Edit is disabled, the entry
        /// panels are hidden, and the grid is shown only when it has rows.
        /// </summary>
        private void btnDisplay_Click(object sender, EventArgs e)
        {
            try
            {

                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.Empty;
                btnDisplay.BackColor = Color.LightBlue;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay }, true);
                ClsGeneral.SelectedButton(btnDisplay);	
                lblPrescriberName.Visible = true;
                pnllist.Visible = true;
                grpPrescriberGenInfo.Visible = false;
                grpAddPrescriber.Visible = false;
                tabControl1.Visible = false;
                if (dgvList.Rows.Count > 0)
                {
                    dgvList.Visible = true;                 
                }
                else
                {
                    dgvList.Visible = false;
                }
                txtSearchPres.TextBox1.Focus();
                txtSearchPres.TextBox1.Select();                
              
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "btnDisplay_Click", ex.Message, ex);
                
            }
        }
        #endregion

        #region "live"
        /// <summary>
        /// A non-empty DEA number shorter than 9 characters triggers a message and focus returns to
        /// the field; longer values are not checked here.
        /// </summary>
        private void txtDeaNumber_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtDeaNumber.Text.Trim() != "")
                {
                    if (txtDeaNumber.Text.Length< 9)
                    {
                        Validation.v.MsgBox("Length should be 9");
                        txtDeaNumber.Focus();
                        txtDeaNumber.Select();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "txtDeaNumber_Leave", ex.Message, ex);

            }
            
        }
        #endregion

        #region "savedemo"
        private void btnClose_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region "new task performed"
        /// <summary>
        /// Clears the current rows and reloads through Search with an empty term. When rows are
        /// found, the serial-number box is shown and focused so a row can be opened by number;
        /// otherwise that box is hidden.
        /// </summary>
        private void btnDisplayAll_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                dtSource.Clear();
                dtSource = objPrescriber.Search("");
                if (dtSource.Rows.Count > 0)
                {
                    label66.Visible = true;
                    txtSNo.Visible = true;
                    dgvList.DataSource = dtSource;
                    DgvSetting();
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                  

                }
                else
                {
                    Validation.v.MsgBox("Record not found");
                    dgvList.DataSource = null;
                    txtSearchPres.TextBox1.Focus();
                    txtSearchPres.TextBox1.SelectAll();
                    label66.Visible = false;
                    txtSNo.Visible = false;
                }
               
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "btnDisplayAll_Click", ex.Message, ex);

            }
        }
        #endregion

        #region "prescriberdetails"
        /// <summary>
        /// Column 0 and the header row (RowIndex -1) are ignored; any other cell opens that row's
        /// prescriber by its RecordId for editing.
        /// </summary>
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > 0 && e.RowIndex > -1)
                {
                    recordid = dgvList["RecordId", e.RowIndex].Value.ToString();
                    editprescriber(recordid);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "dgvList_CellDoubleClick", ex.Message, ex);

            }
        }
        #endregion

        #region "Search "

        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys reach the box; Enter (char 13) is a control key, so it
            // passes through to the search below.
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
            if (e.KeyChar == (char)13)
            {
                if (dgvList.Controls.Count > 0 && dgvList.Visible == true)
                {
                    // Search_SNo gets the grid's row count as its upper bound; on a match, every
                    // row whose SNo cell equals ClsGeneral.SearchSNo is opened with
                    // editprescriber.
                    ClsGeneral.MaxRowCount = dgvList.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow row in dgvList.Rows)
                        {
                            if (ClsGeneral.SearchSNo == row.Cells["SNo"].Value.ToString())
                            {
                                recordid = row.Cells["RecordId"].Value.ToString();
                                editprescriber(row.Cells["RecordId"].Value.ToString());
                            }
                        }
                    }
                    else
                    {
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                }
                else
                {
                    txtSearchPres.TextBox1.Focus();
                    txtSearchPres.TextBox1.SelectAll();
                }
               
            }
        }
        #endregion

        #region "Functions"
        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so tabbing onto or off the button looks
        /// the same as hovering.
        /// </summary>
        private void btnDisplayAll_Enter(object sender, EventArgs e)
        {
            btnDisplayAll_MouseEnter(sender, e);
        }

        private void btnDisplayAll_Leave(object sender, EventArgs e)
        {
            btnDisplayAll_MouseLeave(sender, e);
        }
        private void btnDisplayAll_MouseEnter(object sender, EventArgs e)
       {
           ClsGeneral.MouseHoverSelect((Button)sender);
       }
        private void btnDisplayAll_MouseLeave(object sender, EventArgs e)
        {
            // On leave, the button's look is reset by passing its own current Enabled state back
            // to EnabledButton.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        #region "Click1"
        /// <summary>
        /// Opens the NPI lookup form pre-filled with the current NPI and hosts it in the parent
        /// window; ParentForm is cast to ProcessRx, so this handler requires that parent.
        /// </summary>
        private void btnsearchiconPatient_Click(object sender, EventArgs e)
        {
            BelmeRix.Prescriber.AddPrescriberFromNpiDB frm = new BelmeRix.Prescriber.AddPrescriberFromNpiDB();
            frm.txtNPI.Text = txtNPI.Text.Trim();
            ((ProcessRx)this.ParentForm).LoadForm (frm);
        }
        #endregion

        #region "Click2"
        private void btnsearchiconInsPlan_Click(object sender, EventArgs e)
        {

            // Takes the state from the first pharmacy row, finds its StateLink entry, and starts
            // that value through Process.Start; single quotes are doubled so the state can be
            // placed inside the SQL literal.
            DataTable dt = DB.GetData("select State from rx_pharmacy");
            if (dt.Rows.Count > 0)
            {
                Process p = new Process();
                DataTable dt2 = DB.GetData("select StateLink from StateLink where State = '" + Convert.ToString(dt.Rows[0][0]).Replace("'", "''") + "'");
                if (dt2.Rows.Count > 0)
                {
                    ProcessStartInfo sInfo = new ProcessStartInfo(Convert.ToString(dt2.Rows[0][0]));
                    p.StartInfo = sInfo;
                    p.Start();
                }
            }
        }
        #endregion

        /// <summary>
        /// Copying is allowed only while no prescriber is loaded. The chosen prescriber's details
        /// are loaded through editprescriber, and then edit mode is reset below.
        /// </summary>
        private void txtCopyFrom_Leave(object sender, EventArgs e)
        {
            if (recordid != "")
            {
                Validation.v.MsgBox("Prescriber is Already Selected");
                txtCopyFrom.TextBox1.Text = "";
                txtCopyFrom.Tag = "";
            }

            else
            {
                // An empty Tag means no prescriber was picked in the copy lookup, so nothing is
                // loaded.
                if (txtCopyFrom.Tag.ToString() == "") return;
                editprescriber(txtCopyFrom.Tag.ToString());
                // editprescriber puts the screen in edit mode; the copy is saved as a new prescriber.
                preflag = "";
                cmbActivePrescriber.Enabled = true;
            }
        }

        /// <summary>
        /// Entering a filled zip remembers its current value and clears the city-edited flag;
        /// txtZip_Leave_1 compares against this remembered value.
        /// </summary>
        private void txtZip_Enter(object sender, EventArgs e)
        {
            if (txtZip.Text != "")
            { OldZip = txtZip.Text.Trim(); isCityChanged = false; }
        }

        /// <summary>
        /// Leaving the city while a zip is present marks the city as edited by hand, which stops
        /// txtZip_Leave_1 from overwriting it.
        /// </summary>
        private void txtCity_Leave(object sender, EventArgs e)
        {
            if (txtZip.Text != "")
            { OldCity = txtCity.Text.Trim(); isCityChanged = true; }
        }

        /// <summary>
        /// Exports the grid with progress shown on progressBar1; the success message appears only
        /// when ExportReport returns true. The cursor returns to the arrow in finally.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {

                    if (ClsGeneral.ExportReport(this.dgvList, "PrescriberReport", progressBar1))
                    {
                        Validation.v.MsgBox("Report Exported Successfully..!!");
                    }
                    
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                }
            }
            catch (Exception Ae)
            {
                Errorlog.WriteError("Prescriber Report", "btnExport_Click", Ae.Message, Ae);
                Validation.v.MsgBox(Ae.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Looks up the city and state only when the zip differs from the one remembered on enter
        /// and the city was not edited, e.g. OldZip "30301" and typed "30309" triggers a query,
        /// while an unchanged "30301" does not.
        /// </summary>
        private void txtZip_Leave_1(object sender, EventArgs e)
        {
            try
            {
                if (OldZip != txtZip.Text.Trim() && isCityChanged == false)
                {
                    isCityChanged = false;
                    // isnull maps a missing state to "0", which selects the "Select" placeholder
                    // row; the city and state are filled only when exactly one row comes back.
                    DataTable dt = DB.GetData("select top 1 city City, isnull(state,'0') State from CityLookUp where zip='" + txtZip.Text.Trim().Replace("'", "''") + "'");
                    if (dt.Rows.Count == 1)
                    {
                        txtCity.Text = dt.Rows[0]["City"].ToString().Trim();
                        cmbState.SelectedValue = dt.Rows[0]["State"].ToString().Trim();
         
                    }
                    // Resetting the remembered values means a later leave runs the comparison
                    // against an empty OldZip unless the zip field is entered again first.
                    OldZip = "";
                    OldCity = "";
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient", "txtPzip_Leave", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return;
            }
        }

        /// <summary>
        /// With a single row in the list, the serial box is pre-filled with "1", so pressing Enter
        /// opens that row directly.
        /// </summary>
        private void txtSNo_Enter(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count == 1)
                {
                    txtSNo.Text = ("1");
                }
            }   
            catch{}
        }

        /// <summary>
        /// Opens a fixed web page in the default handler through Process.Start.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://services.georgia.gov/dch/mebs/performSearch.do");
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process p = new Process();
            // The NPI lookup address is read from the otherinfo column of the mModuleConfig row
            // named NPILookUp and started through Process.Start.
            DataTable dt2 = DB.GetData("select otherinfo from mModuleConfig where Modulename = 'NPILookUp'");
            ProcessStartInfo sInfo = new ProcessStartInfo(Convert.ToString(dt2.Rows[0][0]));
            p.StartInfo = sInfo;
            p.Start();
        }

        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting settings are re-applied after each header click; any exception from this
                // is ignored.
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch { }
        }

        private void txtOfficePhone2_Leave(object sender, EventArgs e)
        {
            try
            {
                // The second office phone is validated only when its masked text holds input; an
                // untouched mask is not checked.
                Validation v = new Validation();
                if (MaskTextBoxNotEmpty(txtOfficePhone2.Text))
                v.PhoneValidation(txtOfficePhone2);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "txtOfficePhone2_Leave", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return;
            }
        }
        }

    }
