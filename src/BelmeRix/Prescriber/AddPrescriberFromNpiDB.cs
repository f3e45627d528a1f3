/*
 * Lets the user search an outside prescriber list through a web service reference and copy chosen
 * rows into the rx_prescriber table. On load the form fills the state list from rx_master. If a
 * caller has set dtPrescriber to a table with rows, the form shows that table instead of waiting
 * for a search. Search builds a condition string from the filled-in boxes, binds the returned
 * table to the grid, then calls DgvWidth, which expects a fixed set of column names. A cell click
 * marks one row through its select cell, and Add Prescriber builds an insert for each marked row,
 * mapping state and speciality text to rx_master record ids.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using GARLADOR;
using GlobalData;

namespace BelmeRix.Prescriber
{
    
    public partial class AddPrescriberFromNpiDB : Form
    {
        /// <summary>
        /// A caller may set this before the form loads; the load handler shows it only when it is
        /// non-null and has at least one row.
        /// </summary>
        public DataTable dtPrescriber = null;
        /// <summary>
        /// Created on the first search and reused by every later search on this form.
        /// </summary>
        GARLADORWebRef.GARLADORWebService GARLADORServiceRef;
        public AddPrescriberFromNpiDB()
        {
            Tag = true;

            InitializeComponent();
        }

        private void AddPrescriberFromNpiDB_Load(object sender, EventArgs e)
        {
            try
            {   
                Cursor.Current = Cursors.WaitCursor;
                
                fillStateCombo();
                // A non-null but empty table leaves the grid unbound and moves no focus. A null
                // table sends focus to Search.
                if (dtPrescriber != null)
                {
                    if (dtPrescriber.Rows.Count > 0)
                    {
                        dgvPrescriber.DataSource = dtPrescriber;
                        DgvWidth();
                        btnAddPrescriber.Focus();
                        btnAddPrescriber.Select();
                    }
                }
                else
                {
                    btnSearch.Focus();
                    btnSearch.Select();
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddPrescriberFromNpiDB", "AddPrescriberFromNpiDB_Load", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void fillStateCombo()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt = new DataTable();

                // The query sorts rows by description, so the list is alphabetical after the
                // placeholder row.
                dt = DB.GetData("select code,description from rx_master where type='state' order by description asc");
                // With no state rows the combo keeps the designer items, and the code that builds
                // the rx_prescriber insert gets no "--Select--" row at index 0.
                if (dt.Rows.Count > 0)
                {
                    // The placeholder row goes in at index 0 with code "0". btnSearch_Click relies
                    // on this when it treats SelectedIndex 0 as "no state filter".
                    DataRow dr = dt.NewRow();
                    dr["Code"] = "0";
                    dr["description"] = "--Select--";
                    dt.Rows.InsertAt(dr, 0);
                    cmbState.DataSource = dt;
                    cmbState.DisplayMember = "description";
                    cmbState.ValueMember = "code";
                    cmbState.SelectedIndex = 0;
                    // Setting Text after SelectedIndex 0 lets a description equal to
                    // GlobalVariables.PhStateName replace the placeholder as the shown entry.
                    cmbState.Text = GlobalVariables.PhStateName;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddPrescriberFromNpiDB", "fillStateCombo", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {   
                Cursor.Current = Cursors.WaitCursor;
                // Each filled box adds a fragment that starts with " and ", so the string can be
                // appended to a fixed WHERE clause. With every box empty and no state chosen, an
                // empty condition is sent.
                string strSQL = "";

                // Single quotes are doubled so the text stays inside the quoted literal. For
                // example, LName "O'Neil" with Zip "100" gives " and LAST_NAME like '%O''Neil%'
                // and MAILINGADDR_POSTCODE like '%100%'".
                if (txtLName.Text.Trim() != "") { strSQL = strSQL + " and LAST_NAME like '%" + txtLName.Text.Trim().Replace("'", "''") + "%'"; }
                if (txtFname.Text.Trim() != "") { strSQL = strSQL + " and FIRST_NAME like '%" + txtFname.Text.Trim().Replace("'", "''") + "%'"; }
                if (txtNPI.Text.Trim() != "") { strSQL = strSQL + " and NPI like '%" + txtNPI.Text.Trim().Replace("'", "''") + "%'"; }
                if (txtCity.Text.Trim() != "") { strSQL = strSQL + " and MAILINGADDR_CITY like '%" + txtCity.Text.Trim().Replace("'", "''") + "%'"; }
                if (txtZip.Text.Trim() != "") { strSQL = strSQL + " and MAILINGADDR_POSTCODE like '%" + txtZip.Text.Trim().Replace("'", "''") + "%'"; }
                // State is an exact match on the combo's value member (the rx_master code), not
                // the shown description. Index 0 is the placeholder and is skipped.
                if (cmbState.SelectedIndex > 0) { strSQL = strSQL + " and MAILINGADDR_ST = '" + cmbState.SelectedValue.ToString().Trim().Replace("'", "''") + "'"; }

                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                // The procedure name, the parameter name and the condition each pass through
                // ClsGeneral.EncodePassword before the call. The service credentials come from
                // GlobalVariables.
                DataTable dt = GARLADORServiceRef.GetNPIData(ClsGeneral.EncodePassword("NPI_GetPrescriberData"), ClsGeneral.EncodePassword("@Condition"), ClsGeneral.EncodePassword(strSQL), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);

                if (dt != null)
                {
                    dgvPrescriber.DataSource = dt;
                    DgvWidth();
                }
                else
                {
                    dgvPrescriber.DataSource = null;
                }
                // An empty result and a null result both end in the same not-found message, and
                // focus returns to Search for another try.
                if (dgvPrescriber.DataSource == null || dgvPrescriber.Rows.Count <= 0)
                {
                    v.MsgBox("Prescriber Not Found.");
                    btnSearch.Focus();
                    btnSearch.Select();
                }
                else
                {
                    btnAddPrescriber.Focus();
                    btnAddPrescriber.Select();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddPrescriberFromNpiDB", "btnSearch_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void DgvWidth()
        {
            try
            {
                // The SNo and Select columns named here must exist in the grid by the time the
                // widths below are set.
                ClsGeneral.DgvSetting(dgvPrescriber, true, "", "SNo,Select");

                // Auto-sizing is switched off first so the fixed widths below are not
                // recalculated.
                dgvPrescriber.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                // The string indexer returns null for a missing column name. If the result lacks
                // any of these columns, the next property set throws, and the catch logs the error
                // and shows its message. Widths set before that point stay in place.
                dgvPrescriber.Columns["SNo"].Width = 30;
                dgvPrescriber.Columns["SNo"].HeaderText = "";
                dgvPrescriber.Columns["Select"].Width = 30;
                dgvPrescriber.Columns["Select"].HeaderText = "";
                dgvPrescriber.Columns["NPI"].Width = 100;
                dgvPrescriber.Columns["LName"].Width = 100;
                dgvPrescriber.Columns["FName"].Width = 100;
                dgvPrescriber.Columns["MName"].Width = 100;
                dgvPrescriber.Columns["Address1"].Width = 100;
                dgvPrescriber.Columns["Address2"].Width = 100;
                dgvPrescriber.Columns["City"].Width = 100;
                dgvPrescriber.Columns["State"].Width = 100;
                dgvPrescriber.Columns["Zip"].Width = 100;
                dgvPrescriber.Columns["Country"].Width = 100;
                dgvPrescriber.Columns["Phone"].Width = 100;
                dgvPrescriber.Columns["Fax"].Width = 100;
                dgvPrescriber.Columns["Gender"].Width = 100;
                dgvPrescriber.Columns["TaxonomyCode"].Width = 100;
                dgvPrescriber.Columns["LicNo"].Width = 100;
                dgvPrescriber.Columns["LicNoState"].Width = 100;
                dgvPrescriber.Columns["TaxonomyDesc"].Width = 100;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddPrescriberFromNpiDB", "DgvWidth", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        private void btnAddPrescriber_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Every row is checked, so each marked row gets its own insert and its own success
                // message. Because a cell click clears all other marks, this is normally one row.
                foreach (DataGridViewRow row in dgvPrescriber.Rows)
                {
                    if (Convert.ToBoolean(dgvPrescriber.Rows[row.Index].Cells["select"].Value))
                    {
                        // Values are positional. Adding or removing a column name needs a matching
                        // literal at the same place in the values list. For example, Alt_Phone and
                        // DEA_Number get '' and State_License gets LicNo. Active_Presciber and
                        // Status are '1', IsSureScript is '0', and both dates use getdate().
                        string sql = "insert into rx_prescriber(" +
                                        "PrescriberIDQualifier,PrescriberID" +
                                        ",FName" +
                                        ", LName" +
                                        ",MName" +
                                        ",  PrescriberName" +
                                        ", Address,AddressLine2" +
                                        ", City" +
                                        ", State" +
                                        ", Zip" +
                                        ", Office_Phone" +
                                        ",Fax_Phone" +
                                        ", Alt_Phone" +
                                        ", DEA_Number" +
                                        ", State_License" +
                                        ", Profession_Code" +
                                        ",NPI" +
                                        ", EmailID" +
                                        ", DPS" +
                                        ", Quick_Code" +
                                        ", Active_Presciber" +
                                        ", Sure_Scripts_SPI" +
                                        ", Clinic_Name" +
                                        ",AMA_Speciality_Code" +
                                        ", Version" +
                                        ", Service_Level_New" +
                                        ", Service_Level_Ref" +
                                        ",Service_Level_Cng" +
                                        ", Service_Level_Rxf" +
                                        ", Remark" +
                                        ", Status" +
                                        ", Created_Date" +
                                        ",Modified_Date" +
                                        ", AssPresciber" +
                                        ", AssPresciberID" +
                                        ",SS_ServiceLevel" +
                                        ", SS_ActiveStartTime" +
                                        ", SS_ActiveEndTime" +
                                        ",SS_SpecialityCode" +
                                        ", SS_SpecialityQualifier" +
                                        ", IsSureScript" +
                                        ") values(" +
                                        "'',0" +
                                        ",'" + dgvPrescriber.Rows[row.Index].Cells["FName"].Value.ToString().ToUpper().Replace("'", "''").Trim() + "'" +
                                        ",'" + dgvPrescriber.Rows[row.Index].Cells["LName"].Value.ToString().ToUpper().Replace("'", "''").Trim() + "'" +
                                        ",'" + dgvPrescriber.Rows[row.Index].Cells["MName"].Value.ToString().ToUpper().Replace("'", "''").Trim() + "'" +
                                        ",'" + (dgvPrescriber.Rows[row.Index].Cells["LName"].Value.ToString().ToUpper().Replace("'", "''").Trim() + "," + dgvPrescriber.Rows[row.Index].Cells["FName"].Value.ToString().ToUpper().Replace("'", "''").Trim() + " " + dgvPrescriber.Rows[row.Index].Cells["MName"].Value.ToString().ToUpper().Replace("'", "''").Trim()).Trim() + "'" +
                                        ",'" + dgvPrescriber.Rows[row.Index].Cells["Address1"].Value.ToString().ToUpper().Replace("'", "''").Trim() + "'" +
                                        ",'" + dgvPrescriber.Rows[row.Index].Cells["Address2"].Value.ToString().ToUpper().Replace("'", "''").Trim() + "'" +
                                        ",'" + dgvPrescriber.Rows[row.Index].Cells["City"].Value.ToString().ToUpper().Replace("'", "''").Trim() + "'" +
                                        ",'" + GetStateMaster(dgvPrescriber.Rows[row.Index].Cells["State"].Value.ToString().Replace("'", "''").Trim()) + "'" +
                                        ",'" + dgvPrescriber.Rows[row.Index].Cells["Zip"].Value.ToString().Replace("'", "''").Trim() + "'" +
                                        ",'" + dgvPrescriber.Rows[row.Index].Cells["Phone"].Value.ToString().Replace("'", "''").Trim() + "'" +
                                        ",'" + dgvPrescriber.Rows[row.Index].Cells["Fax"].Value.ToString().Replace("'", "''").Trim() + "'" +
                                        ",'','','" + dgvPrescriber.Rows[row.Index].Cells["LicNo"].Value.ToString().Replace("'", "''").Trim() + "'" +
                                        ",'','" + dgvPrescriber.Rows[row.Index].Cells["NPI"].Value.ToString().Replace("'", "''").Trim() + "'" +
                                        ",'','','','1','','','" + GetSpecialityMaster(dgvPrescriber.Rows[row.Index].Cells["TaxonomyDesc"].Value.ToString().Replace("'", "''").Trim()) + "'" +
                                        ",'','','','','','','1',getdate(),getdate(),'','','','','','','','0')";

                        // If any cell Value used above is null, ToString throws first. The catch
                        // then ends the loop, so later marked rows are not inserted.
                        DB.GetData(sql);

                        v.MsgBox("Prescriber Added Successfully.");
                        btnSearch.Focus();
                        btnSearch.Select();
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddPrescriberFromNpiDB", "btnAddPrescriber_Click", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Maps a state code from the grid to an rx_master Recordid by matching TransmitCode
        /// exactly. Empty input or no match returns "0". Callers pass text with single quotes
        /// already doubled, and it is placed in the literal as is.
        /// </summary>
        public string GetStateMaster(string str)
        {
            if (str == "") return "0";
            DataTable dt = DB.GetData("select * from rx_master where type = 'state' and TransmitCode='" + str + "'");
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0]["Recordid"].ToString().Trim();
            }
            else
                return "0";

        }

        public string GetSpecialityMaster(string str)
        {
            if (str == "") return "0";
            // This is a contains match on description with no ORDER BY. When several specialities
            // contain the text, which Recordid comes first depends on the database. Empty input or
            // no match gives "0".
            DataTable dt = DB.GetData("select * from rx_master where [type] = 'AMA_Speciality_Code' and [description] like '%" + str + "%'");
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0]["Recordid"].ToString().Trim();
            }
            else
                return "0";

        }


        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so a tabbed-to button looks the same as
        /// a hovered one.
        /// </summary>
        private void btnOk_Enter(object sender, EventArgs e)
        {
            btnOk_MouseEnter(sender, e);
        }

        private void btnOk_Leave(object sender, EventArgs e)
        {
            btnOk_MouseLeave(sender, e);
        }

        private void btnOk_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnOk_MouseLeave(object sender, EventArgs e)
        {
            // Passes the button's current Enabled state back to ClsGeneral.EnabledButton, so a
            // disabled button keeps its disabled look after the pointer leaves.
            ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }

        private void dgvPrescriber_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A negative index means a header cell was clicked. Header clicks change no
                // selection; sorting is handled by dgvPrescriber_ColumnHeaderMouseClick.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Every row's mark and highlight are cleared first, so the grid never holds
                    // more than one marked row.
                    foreach (DataGridViewRow row in dgvPrescriber.Rows)
                    {
                        dgvPrescriber.Rows[row.Index].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvPrescriber.Rows[row.Index].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;

                        dgvPrescriber.Rows[row.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvPrescriber.Rows[row.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;

                        dgvPrescriber.Rows[row.Index].Cells["select"].Value = false;
                    }
                    // The loop has just set this cell to false, so the negation makes the clicked
                    // row the one marked row.
                    dgvPrescriber.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvPrescriber.Rows[e.RowIndex].Cells["select"].Value);

                    // The mark is read from FormattedValue, and the SNo and select cells of the
                    // marked row get ClsGeneral.GridSNoColor for both normal and selected states.
                    if (Convert.ToBoolean(dgvPrescriber.Rows[e.RowIndex].Cells["select"].FormattedValue))
                    {
                        dgvPrescriber.Rows[e.RowIndex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvPrescriber.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvPrescriber.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvPrescriber.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvPrescriber.Rows[e.RowIndex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvPrescriber.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvPrescriber.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvPrescriber.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddPrescriberFromNpiDB", "dgvPrescriber_CellClick", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        private void dgvPrescriber_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is left to ClsGeneral.DgvSortingSetting. Any exception it throws is
                // swallowed with no log or message.
                ClsGeneral.DgvSortingSetting(dgvPrescriber);
            }
            catch { }
        }

    }
}
