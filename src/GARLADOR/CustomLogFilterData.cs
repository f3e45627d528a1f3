/*
 * A borderless pick-list dialog that lets the user choose one or more active patients,
 * prescribers, drugs or insurance plans, picked by the public CheckFlag value "pt", "pr", "dr" or
 * "pl". On load it sets up the search combo for that kind. If one of the public record-id lists is
 * already filled, it shows those records through GetFilterData. Search adds the combo's current
 * match to the grid through GetDataBySearchFilter, while Display All reloads the list. Rows are
 * checked by clicking, by Select All, or by typing a serial number in the Find box. OK writes the
 * checked RecordIDs into the id field for the current flag, sets Status to 1 and closes. Tab,
 * Shift+Tab and Return move focus along the CtrlNames order through ProcessCmdKey, SetFocus and
 * GetFocusOnNextControl.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GARLADOR
{
    public partial class CustomLogFilterData : Form
    {
        #region [Variables]
        /// <summary>
        /// Holds the last query result. GetFilterData, GetSearchFilterData and
        /// GetDataBySearchFilter all read and overwrite it, so its contents depend on which of them
        /// ran last.
        /// </summary>
        DataTable dtFPtData;
        /// <summary>
        /// Scratch result of Controls.Find. Nearly every navigation helper overwrites it, so it
        /// only holds the most recent lookup and should not be relied on across calls.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Fixes the keyboard order used for Tab, Shift+Tab and Return. It stays null until
        /// EnterChange runs from Load, so ProcessCmdKey and GetFocusOnNextControl depend on Load
        /// having run.
        /// </summary>
        string[] CtrlNames;
        
        #endregion

        public CustomLogFilterData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the navigation order and then hooks the key and focus handlers for the listed
        /// controls. The position of each name in the array is its place in the Tab and Return
        /// sequence.
        /// </summary>
        void EnterChange()
        {
            try
            {
                CtrlNames = new string[] { "txtSearch", "btnSearch", "btnGenReport", "btnOK", "btnCancel", 
                                           "btnSelectAll", "btnUnselect", "txtSNo" };
                // This has to run after CtrlNames is assigned, because ChangeControlonEnter walks
                // that array and looks up each name across the whole control tree.
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("CustomLogFilterData", "EnterChange", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// "Display All" sets the fresh-list flag and reloads the list straight from the database. It
        /// does not merge into the rows already shown.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            BlankGrid = true;
            GetFilterData();
        }

        /// <summary>
        /// Escapes text for a quoted SQL literal by doubling each single quote, so O'Brien becomes
        /// O''Brien and stays one string value. A null value is returned unchanged.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Filters an id list for an IN clause, keeping only digits, commas, spaces and single
        /// quotes. For example "12, 15;x" becomes "12, 15". A null value is returned as null.
        /// </summary>
        static string SqlIdList(string ids)
        {
            if (ids == null)
                return ids;
            StringBuilder sb = new StringBuilder();
            foreach (char c in ids)
            {
                // Single quotes are kept, so a list such as '12','15' passes through as written.
                if ((c >= '0' && c <= '9') || c == ',' || c == ' ' || c == '\'')
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Set by Display All. The next GetDataBySearchFilter call clears the grid and resets the
        /// flag, so that search starts a new list instead of adding to the current rows.
        /// </summary>
        bool BlankGrid = false;
        /// <summary>
        /// Loads the grid for the current flag straight into dgvList.DataSource, without the
        /// duplicate merge that Search uses. Each branch picks one record, the preset id list, or
        /// all active rows, then sizes the columns.
        /// </summary>
        void GetFilterData()
        {
            
            dgvList.Visible = true;
            // The flag is lowered before comparing, so "PT" and "pt" choose the same branch.
            if (CheckFlag.ToLower().ToString() == "pt")
            {
                // A single combo match is used only when no patient id list is present; a
                // non-empty PTrecordid takes priority over the combo's Tag.
                if (txtSearch.Tag.ToString() != "" && PTrecordid=="")
                {
                    #region
                    dtFPtData = BLL.DB.GetData("Select Row_Number() over(order by Recordid) AS 'SNo', Recordid,PName as 'PatientName',convert(varchar(50),DOB,101) as DOB,Address,Phone from rx_patient where Status = 1 " +
                                "and Recordid = '" + SqlText(txtSearch.Tag.ToString()) + "'");
                    #endregion
                }
                else if (PTrecordid != "")
                {
                    #region
                    // Restores the records listed in PTrecordid, with the list passed through
                    // SqlIdList before it is placed in the IN clause.
                    dtFPtData = BLL.DB.GetData("Select Row_Number() over(order by Recordid) AS 'SNo', Recordid,PName as 'PatientName',convert(varchar(50),DOB,101) as DOB,Address,Phone from rx_patient where Status = 1 " +
                                "and Recordid in (" + SqlIdList(PTrecordid) + ")");
                    #endregion
                }
                else
                {
                    #region
                    // With neither a combo match nor an id list, every active patient is listed.
                    dtFPtData = BLL.DB.GetData("Select Row_Number() over(order by Recordid) AS 'SNo', Recordid,PName as 'PatientName',convert(varchar(50),DOB,101) as DOB,Address,Phone from rx_patient where Status = 1 order by PName");
                    #endregion
                }

                // With no rows the method returns early: the grid keeps whatever it showed before
                // and txtSNo is not focused.
                if (dtFPtData.Rows.Count > 0)
                {
                    
                    dgvList.DataSource = dtFPtData;
                    // The Select check column is not among the query's columns, so it exists only
                    // after DgvSetting returns. Setting widths on it before this call would fail.
                    ClsGeneral.DgvSetting(dgvList, true, "", "");
                    dgvList.Columns["Select"].Width = 50;
                    // RecordId stays in the bound data because OK reads it through
                    // GetCheckedDetail; it is only hidden from view.
                    dgvList.Columns["RecordId"].Visible = false;
                    dgvList.Columns["PatientName"].Width = 150;
                    dgvList.Columns["DOB"].Width = 90;
                    dgvList.Columns["Address"].Width = 200;
                    dgvList.Columns["Phone"].Width = 90;
                }
                else
                    return;
            }
            else if (CheckFlag.ToLower().ToString() == "pr")
            {
                if (txtSearch.Tag.ToString() != "")
                {
                    #region
                    dtFPtData = BLL.DB.GetData("select Row_Number() over(order by Recordid) AS 'SNo', recordid,PrescriberName,Address,"+
                                               "Dea_Number as 'DEA #',State_License as 'State Lic #',NPi as 'NPI #',Office_Phone as 'Phone #' from rx_prescriber " +
                                               " where Status = 1 and recordid = '" + SqlText(txtSearch.Tag.ToString()) + "'");
                    #endregion
                }
                // Restores the prescribers listed in PRrecordid through an IN clause built by
                // SqlIdList.
                if (PRrecordid != "")
                {
                    #region
                    dtFPtData = BLL.DB.GetData("select Row_Number() over(order by Recordid) AS 'SNo', recordid,PrescriberName,Address," +
                                               "Dea_Number as 'DEA #',State_License as 'State Lic #',NPi as 'NPI #',Office_Phone as 'Phone #' from rx_prescriber " +
                                               " where Status = 1 and recordid in (" + SqlIdList(PRrecordid) + ")");
                    #endregion
                }
                else
                {
                    #region
                    dtFPtData = BLL.DB.GetData("select Row_Number() over(order by Recordid) AS 'SNo', recordid,PrescriberName,Address" +
                        ",Dea_Number as 'DEA #',State_License as 'State Lic #',NPi as 'NPI #',Office_Phone as 'Phone #' from rx_prescriber " +
                        " where Status = 1");
                    #endregion
                }
                if (dtFPtData.Rows.Count > 0)
                {
                    dgvList.DataSource = dtFPtData;
                    ClsGeneral.DgvSetting(dgvList, true, "", "");
                    dgvList.Columns["Select"].Width = 50;
                    dgvList.Columns["RecordId"].Visible = false;
                    dgvList.Columns["PrescriberName"].Width = 120;
                    dgvList.Columns["Address"].Width = 150;
                    dgvList.Columns["DEA #"].Width = 90;
                    dgvList.Columns["State Lic #"].Width = 90;
                    dgvList.Columns["NPI #"].Width = 90;
                    dgvList.Columns["Phone #"].Width = 90;
                }
                else
                    return;
            }
            else if (CheckFlag.ToLower().ToString() == "dr")
            {
                if (txtSearch.Tag.ToString() != "")
                {
                    #region
                    dtFPtData = BLL.DB.GetData("select Row_Number() over(order by Recordid) AS 'SNo', recordid,Drug_Name as 'DrugName',NDC_ProductID 'NDC',Drug_AWP,Manufacturer " +
                                               "from rx_drug where Active_Drug = '1' and recordid = '" + SqlText(txtSearch.Tag.ToString()) + "'");
                    #endregion
                }
                // Restores the drugs listed in DRrecordid, which is trimmed before SqlIdList
                // filters it.
                if (DRrecordid != "")
                {
                    #region
                    dtFPtData = BLL.DB.GetData("select Row_Number() over(order by Recordid) AS 'SNo', recordid,Drug_Name as 'DrugName',NDC_ProductID 'NDC',Drug_AWP,Manufacturer " +
                                               "from rx_drug where Active_Drug = '1' and recordid in (" + SqlIdList(DRrecordid.Trim()) + ")");
                    #endregion
                }
                else
                {
                    #region
                    dtFPtData = BLL.DB.GetData("select Row_Number() over(order by Recordid) AS 'SNo', recordid,Drug_Name as 'DrugName',NDC_ProductID 'NDC',Drug_AWP,Manufacturer from rx_drug " +
                                               "where Active_Drug = '1'");
                    #endregion
                }
                if (dtFPtData.Rows.Count > 0)
                {
                    dgvList.DataSource = dtFPtData;
                    ClsGeneral.DgvSetting(dgvList, true, "", "");
                    dgvList.Columns["Select"].Width = 50;
                    dgvList.Columns["RecordId"].Visible = false;
                    dgvList.Columns["DrugName"].Width = 200;
                    dgvList.Columns["NDC"].Width = 90;
                    dgvList.Columns["Drug_AWP"].Width = 90;
                    dgvList.Columns["Manufacturer"].Width = 250;
                }
                else
                    return;
            }
            else if (CheckFlag.ToLower().ToString() == "pl")
            {
                if (txtSearch.Tag.ToString() != "")
                {
                    #region
                    dtFPtData = BLL.DB.GetData("Select Row_Number() over(order by Recordid) AS 'SNo', Recordid,isnull(PlanCode,'') as PlanCode from RX_Insurance where Status = 1 " +
                                "and Recordid = '" + SqlText(txtSearch.Tag.ToString()) + "'");
                    #endregion
                }
                // Restores the plans listed in InsRrecordid through an IN clause built by
                // SqlIdList.
                if (InsRrecordid != "")
                {
                    #region
                    dtFPtData = BLL.DB.GetData("Select Row_Number() over(order by Recordid) AS 'SNo', Recordid,isnull(PlanCode,'') as PlanCode from RX_Insurance where Status = 1 " +
                                "and Recordid in (" + SqlIdList(InsRrecordid) + ")");
                    #endregion
                }
                else
                {
                    #region
                    dtFPtData = BLL.DB.GetData("Select Row_Number() over(order by Recordid) AS 'SNo', Recordid,isnull(PlanCode,'') as PlanCode from RX_Insurance where Status = 1");
                    #endregion
                }

                if (dtFPtData.Rows.Count > 0)
                {

                    dgvList.DataSource = dtFPtData;
                    ClsGeneral.DgvSetting(dgvList, true, "", "");
                    dgvList.Columns["RecordId"].Visible = false;
                    // Only the insurance layout sets the SNo width here; the other flags leave
                    // that column at whatever DgvSetting gives it.
                    dgvList.Columns["SNo"].Width = 50;
                    dgvList.Columns["Select"].Width = 50;
                    dgvList.Columns["PlanCode"].Width = 520;
                }
                else
                    return;
            }
            
            // Focus moves to the Find box so a serial number can be typed right away. An early
            // return above on empty results skips this step.
            txtSNo.Focus();
        }

        /// <summary>
        /// Builds the same per-flag queries as GetFilterData, but ignores the preset id lists. The
        /// combo's Tag alone decides between one record and the full active list.
        /// GetDataBySearchFilter then merges the result into the rows already in the grid.
        /// </summary>
        void GetSearchFilterData()
        {

            dgvList.Visible = true;
            // If the flag matches none of the four kinds, Query stays empty, no branch runs and
            // only the focus change below happens.
            string Query = "";
            if (CheckFlag.ToLower().ToString() == "pt")
            {
                if (txtSearch.Tag.ToString() != "")
                {
                    #region
                    Query = "Select Row_Number() over(order by Recordid) AS 'SNo', Recordid,PName as 'PatientName'" +
                            ",convert(varchar(50),DOB,101) as DOB,Address,Phone from rx_patient where Status = 1 " +
                            "and Recordid = '" + SqlText(txtSearch.Tag.ToString()) + "'";
                    #endregion
                }
                else
                {
                    #region
                    Query = "Select Row_Number() over(order by Recordid) AS 'SNo', Recordid,PName as 'PatientName'" +
                            ",convert(varchar(50),DOB,101) as DOB,Address,Phone from rx_patient where Status = 1 order by PName";
                    #endregion
                }

                // The returned table may be the grid's existing table with new rows imported into
                // it, not a new result, so rebinding below keeps the earlier rows.
                dtFPtData = GetDataBySearchFilter(Query);
                if (dtFPtData.Rows.Count > 0)
                {
                    dgvList.DataSource = dtFPtData;
                    ClsGeneral.DgvSetting(dgvList, true, "", "");
                    dgvList.Columns["Select"].Width = 50;
                    dgvList.Columns["RecordId"].Visible = false;
                    dgvList.Columns["PatientName"].Width = 150;
                    dgvList.Columns["DOB"].Width = 90;
                    dgvList.Columns["Address"].Width = 200;
                    dgvList.Columns["Phone"].Width = 90;
                }
                else
                    return;
            }
            else if (CheckFlag.ToLower().ToString() == "pr")
            {
                if (txtSearch.Tag.ToString() != "")
                {
                    #region
                    Query = "select Row_Number() over(order by Recordid) AS 'SNo', recordid,PrescriberName,Address," +
                                               "Dea_Number as 'DEA #',State_License as 'State Lic #',NPi as 'NPI #',Office_Phone as 'Phone #' from rx_prescriber " +
                                               " where Status = 1 and recordid = '" + SqlText(txtSearch.Tag.ToString()) + "'";
                    #endregion
                }
                else
                {
                    #region
                    Query = "select Row_Number() over(order by Recordid) AS 'SNo', recordid,PrescriberName,Address" +
                        ",Dea_Number as 'DEA #',State_License as 'State Lic #',NPi as 'NPI #',Office_Phone as 'Phone #' from rx_prescriber " +
                        " where Status = 1";
                    #endregion
                }
                dtFPtData = GetDataBySearchFilter(Query);
                if (dtFPtData.Rows.Count > 0)
                {
                    dgvList.DataSource = dtFPtData;
                    ClsGeneral.DgvSetting(dgvList, true, "", "");
                    dgvList.Columns["Select"].Width = 50;
                    dgvList.Columns["RecordId"].Visible = false;
                    dgvList.Columns["PrescriberName"].Width = 120;
                    dgvList.Columns["Address"].Width = 150;
                    dgvList.Columns["DEA #"].Width = 90;
                    dgvList.Columns["State Lic #"].Width = 90;
                    dgvList.Columns["NPI #"].Width = 90;
                    dgvList.Columns["Phone #"].Width = 90;
                }
                else
                    return;
            }
            else if (CheckFlag.ToLower().ToString() == "dr")
            {
                if (txtSearch.Tag.ToString() != "")
                {
                    #region
                    Query = "select Row_Number() over(order by Recordid) AS 'SNo', recordid,Drug_Name as 'DrugName',NDC_ProductID 'NDC',Drug_AWP,Manufacturer " +
                                               "from rx_drug where Active_Drug = '1' and recordid = '" + SqlText(txtSearch.Tag.ToString()) + "'";
                    #endregion
                }
                else
                {
                    #region
                    Query = "select Row_Number() over(order by Recordid) AS 'SNo', recordid,Drug_Name as 'DrugName',NDC_ProductID 'NDC',Drug_AWP,Manufacturer from rx_drug " +
                                               "where Active_Drug = '1'";
                    #endregion
                }
                dtFPtData = GetDataBySearchFilter(Query);
                if (dtFPtData.Rows.Count > 0)
                {
                    dgvList.DataSource = dtFPtData;
                    ClsGeneral.DgvSetting(dgvList, true, "", "");
                    dgvList.Columns["Select"].Width = 50;
                    dgvList.Columns["RecordId"].Visible = false;
                    dgvList.Columns["DrugName"].Width = 200;
                    dgvList.Columns["NDC"].Width = 90;
                    dgvList.Columns["Drug_AWP"].Width = 90;
                    dgvList.Columns["Manufacturer"].Width = 250;

                }
                else
                    return;
            }
            else if (CheckFlag.ToLower().ToString() == "pl")
            {
                if (txtSearch.Tag.ToString() != "")
                {
                    #region
                    Query = "Select Row_Number() over(order by Recordid) AS 'SNo', Recordid,isnull(PlanCode,'') as PlanCode from RX_Insurance where Status = 1 " +
                                "and Recordid = '" + SqlText(txtSearch.Tag.ToString()) + "'";
                    #endregion
                }
                else
                {
                    #region
                    Query = "Select Row_Number() over(order by Recordid) AS 'SNo', Recordid,isnull(PlanCode,'') as PlanCode from RX_Insurance where Status = 1";
                    #endregion
                }

                dtFPtData = GetDataBySearchFilter(Query);
                if (dtFPtData.Rows.Count > 0)
                {

                    dgvList.DataSource = dtFPtData;
                    ClsGeneral.DgvSetting(dgvList, true, "", "");
                    dgvList.Columns["RecordId"].Visible = false;
                    dgvList.Columns["SNo"].Width = 50;
                    dgvList.Columns["Select"].Width = 50;
                    dgvList.Columns["PlanCode"].Width = 520;
                }
                else
                    return;
            }

            txtSNo.Focus();
        }

        /// <summary>
        /// Runs the query and merges it into the table bound to dgvList. Rows whose Recordid is
        /// already present are not added twice. On an exception it shows and logs the message, then
        /// returns whatever dtFPtData holds.
        /// </summary>
        DataTable GetDataBySearchFilter(string Query)
        {
            try
            {
                // Clearing DataSource first makes the cast below yield null, so the first search
                // after Display All returns only its own result.
                if (BlankGrid)
                {
                    dgvList.DataSource = null;
                    BlankGrid = false;
                }
                dtFPtData = BLL.DB.GetData(Query);
                // The cast assumes the grid is bound to a DataTable; every assignment to
                // dgvList.DataSource in this form uses one or null.
                DataTable dt = (DataTable)dgvList.DataSource;
                // With an empty grid, the new result is returned as is, whether or not it has
                // rows.
                if (dt == null)
                {
                    if (dtFPtData.Rows.Count > 0)
                    {
                        return dtFPtData;
                    }
                }
                else if (dt.Rows.Count > 0)
                {
                    DataRow[] existing;
                    // Each fetched row is checked against the grid's table by Recordid before it
                    // is imported.
                    foreach (DataRow dr in dtFPtData.Rows)
                    {
                        // The filter has no quotes, so Recordid is compared as a number. A row
                        // with Recordid 42 gives the expression Recordid=42.
                        existing = dt.Select("Recordid=" + dr["Recordid"].ToString().Trim());
                        if (existing.Length == 0)
                        {
                            // ImportRow copies the row into the table already bound to the grid,
                            // so it appears there alongside the earlier picks.
                            dt.ImportRow(dr);
                        }
                        else
                        {
                            // At the first duplicate the user is told and the merged table is
                            // returned at once. Rows after it in this result are not imported.
                            Validation.v.MsgBox("Data already added in Grid..!!");
                            return dt;
                        }
                    }
                    if (dt.Rows.Count > 0)
                    {
                        return dt;
                    }
                }
                else if (dtFPtData.Rows.Count > 0)
                {
                    return dtFPtData;
                }
                // Reached when the grid's table has no rows, or when an empty grid meets an empty
                // result. The caller then shows nothing new, because its row-count check fails.
                return dtFPtData;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("CustomLogFilterData", "GetDataBySearchFilter", ex.Message, ex);
                return dtFPtData;
            }
        }

        /// <summary>
        /// Fits the label and search combo to the current flag, then sets the navigation order. If
        /// any id list arrived filled, it shows those records at once.
        /// </summary>
        private void CustomLogFilterData_Load(object sender, EventArgs e)
        {
            try
            {
                // Starts each load with an unbound grid, so the list only ever shows what this
                // form fetches.
                if (dgvList.DataSource != null )
                    dgvList.DataSource = null;
                // Stretches the combo's inner text box to the combo's own width, 194 as set in the
                // designer.
                txtSearch.TextBox1.Width = txtSearch.Width;
                if (CheckFlag.ToLower().ToString() == "pt")
                {
                    #region
                    lblFilter.Text = "Patient";
                    txtSearch.CtrlType = "patient";
                    txtSearch.DisplayMember = "PName";
                    #endregion
                }
                else if (CheckFlag.ToLower().ToString() == "pr")
                {
                    #region
                    lblFilter.Text = "Prescriber";
                    txtSearch.CtrlType = "prescriber";
                    txtSearch.DisplayMember = "Name";
                    // For prescribers the combo carries several hidden fields alongside RecordID,
                    // not RecordID alone as in the designer default.
                    txtSearch.HidenMember = "NPI,DEA,IDQualf,State_License,RecordID";
                    #endregion
                }
                else if (CheckFlag.ToLower().ToString() == "dr")
                {
                    #region
                    lblFilter.Text = "Drug";
                    txtSearch.CtrlType = "drug";
                    txtSearch.DisplayMember = "DrugName";
                    #endregion
                }
                else if (CheckFlag.ToLower().ToString() == "pl")
                {
                    #region
                    lblFilter.Text = "Ins Plan";
                    // Insurance plans are searched with a shared query from GlobalData, not with a
                    // CtrlType, and both display and search use PlanCode.
                    txtSearch.Query = GlobalData.GlobalVariables.InsurancePlanQuery;
                    txtSearch.DisplayMember = "PlanCode";
                    txtSearch.SearchingMember = "PlanCode";
                    #endregion
                }

                // The caret starts in the combo's text box so the user can type a search at once.
                txtSearch.TextBox1.Focus();
                txtSearch.TextBox1.Select();
                // EnterChange must come before any Tab press, since ProcessCmdKey walks CtrlNames.
                EnterChange();

                // Any filled id list triggers a load, but GetFilterData only reads the list that
                // matches CheckFlag. BlankGrid is still false here, so a later Search adds to
                // these preselected rows.
                if (PTrecordid != "" || PRrecordid != "" || DRrecordid != "" || InsRrecordid != "")
                {
                    GetFilterData();
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("CustomLogFilterData", "CustomLogFilterData_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #region [Buttons Events]
        /// <summary>
        /// Keyboard focus reuses the mouse-hover look. The designer wires these four handlers to
        /// several buttons, so sender is whichever button raised the event.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnGenReport_MouseEnter(sender, e);
        }

        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }


        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((System.Windows.Forms.Button)sender);
        }

        /// <summary>
        /// Restores the button's normal look by passing it back through EnabledButton with its
        /// current Enabled state.
        /// </summary>
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { ((System.Windows.Forms.Button)sender) },
                    ((System.Windows.Forms.Button)sender).Enabled);
        }
        #endregion

        #region [Designe Launched On Keydown Events]

        /// <summary>
        /// Hooks each named input for Return navigation and focus colouring, and turns off its own
        /// tab stop so that only ProcessCmdKey decides the Tab order.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                // Find searches recursively, which is needed because every listed control sits
                // inside panel1, not directly on the form.
                foreach (string str in CtrlNames)
                {
                    Allctrls = this.Controls.Find(str, true);
                    // Names starting with btn are skipped, so with the current list only txtSearch
                    // and txtSNo get handlers. Buttons are reached through SetFocus instead.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    { continue; }
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    { continue; }
                    if (Allctrls.Length == 1)
                    {
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // Plain text boxes get Return navigation, background colouring on
                            // enter and leave, and forced upper case.
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            ((System.Windows.Forms.TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }                       
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            (((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1).KeyDown += new KeyEventHandler(obj_KeyDown);
                            (((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1).TabStop = false;
                            (((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1).CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            (((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1).KeyDown += new KeyEventHandler(obj_KeyDown);
                            (((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1).TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            // Date pickers and check boxes only get Return navigation; no
                            // colouring handlers are attached to them.
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            (((GARLADOR.Date)Allctrls[0])).KeyDown += new KeyEventHandler(obj_KeyDown);
                            (((GARLADOR.Date)Allctrls[0])).TabStop = false;
                        }
                        else
                        { }
                    }
                    else
                    { }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Looks the sender up again by name and paints the active-control background on the first
        /// match.
        /// </summary>
        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Restores the normal background when the control loses focus, found by name the same way
        /// as on enter.
        /// </summary>
        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Moves focus to the entry after str by simulating Return on str itself. ProcessCmdKey
        /// relies on this and passes the current or an earlier name, never the target.
        /// </summary>
        void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    // A button sent through obj_KeyDown has panel1 as its parent, so the else
                    // branch there calls GetFocusOnNextControl with the button's name.
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    // For the search combo the Return is sent from its inner text box, because
                    // obj_KeyDown checks whether the sender's parent is a SearchCombo.
                    obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown(((GARLADOR.Date)Allctrls[0]), new KeyEventArgs(Keys.Return));
                }
                return;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Replaces the default keyboard handling. Tab and Shift+Tab follow CtrlNames, Page Up and
        /// Page Down scroll the list one row, and Escape closes the form. Returning true consumes
        /// the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int CurrentIndex = 0;
            int nextIndex = 0;
            // 256 and 260 are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN messages, so only key presses
            // are handled here, not key releases.
            if ((msg.Msg == 256) || (msg.Msg == 260))
            {
                // Keys flags format as a comma list, so Shift+Tab reads "Tab, Shift" while a plain
                // Tab reads "Tab".
                if ((keyData).ToString().Trim() == "Tab, Shift")
                {
                    #region
                    CurrentIndex = 0;
                    foreach (string str in CtrlNames)
                    {
                        if (this.ActiveControl != null && str.Equals(this.ActiveControl.Name))
                        {
                            // Example: with btnGenReport active at index 2, btnSearch at index 1
                            // is visible, so the result is 0. SetFocus("txtSearch") then simulates
                            // Return on the combo, which moves focus to btnSearch.
                            nextIndex = findPreviouscontrolIndex(CurrentIndex);
                            // A result of -1 means the previous entry is index 0, which cannot be
                            // reached through a predecessor, so it is focused directly.
                            if (nextIndex == -1)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                                return true;
                            }
                            else if (nextIndex <= -2)
                            {
                                // A result of -2 or lower means nothing usable lies before the
                                // current control, so focus wraps to the last name, txtSNo.
                                setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                                return true;
                            }
                            else
                            { 
                                SetFocus(CtrlNames[nextIndex]); 
                            }
                            return true;
                        }
                        CurrentIndex++;
                    }
                    #endregion
                    // Shift+Tab is consumed even when the active control is not in CtrlNames, so
                    // focus then does not move.
                    return true;
                }
                else if ((keyData).ToString().Trim() == "Tab")
                {
                    #region
                    CurrentIndex = 0;
                    foreach (string str in CtrlNames)
                    {
                        if (this.ActiveControl != null && str.Equals(this.ActiveControl.Name))
                        {
                            // Example with eight names: txtSNo is index 7, and 7 - (8 - 1) is 0,
                            // so Tab from the last entry wraps to txtSearch.
                            if (CurrentIndex == CtrlNames.Length - 1)
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(str, true)[0],
                                    this.Controls.Find(CtrlNames[CurrentIndex - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            // Passing the current name makes SetFocus simulate Return here, and
                            // GetFocusOnNextControl then focuses the following entry. With btnOK
                            // at index 3, focus moves to btnCancel.
                            SetFocus(CtrlNames[CurrentIndex]);
                            return true;
                        }
                        CurrentIndex++;
                    }
                    #endregion
                    return true;
                }
                else if ((keyData).ToString().Trim() == "A, Shift")
                {
                    // Shift+A and Shift+T are consumed here, so they never reach the focused
                    // control.
                    return true;
                }
                else if ((keyData).ToString().Trim() == "T, Shift")
                {
                    return true;
                }
                else if ((keyData).ToString().Trim() == "PageUp")
                {
                    // Page Up moves the first visible row up by one, not by a full page; at row 0
                    // it stays at 0.
                    if (dgvList.Rows.Count > 0)
                    {
                        if ((dgvList.FirstDisplayedScrollingRowIndex) <= 0)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if ((dgvList.FirstDisplayedScrollingRowIndex) >= dgvList.Rows.Count - 1)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex - 1;
                        }
                        else
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex - 1;
                        }
                    }
                    return true;
                }
                else if ((keyData).ToString().Trim() == "Next")
                {
                    if (dgvList.Rows.Count > 0)
                    {
                        if ((dgvList.FirstDisplayedScrollingRowIndex) <= 0)
                        {
                            // The Math.Min keeps a single-row list at row 0: with one row, min(1,
                            // 0) is 0.
                            dgvList.FirstDisplayedScrollingRowIndex = Math.Min(dgvList.FirstDisplayedScrollingRowIndex + 1, dgvList.Rows.Count - 1);
                        }
                        else if ((dgvList.FirstDisplayedScrollingRowIndex) >= dgvList.Rows.Count - 1)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.Rows.Count - 1;
                        }
                        else
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex + 1;
                        }
                    }
                    return true;
                }
                else if ((keyData).ToString().Trim() == "Escape")
                {
                    // Escape closes without touching Status or the id fields, so the caller sees
                    // Status 0.
                    this.Close();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Returns two less than the index of the nearest usable earlier entry, so that SetFocus on
        /// that index moves forward onto the target. Hidden or disabled entries are skipped by
        /// recursion.
        /// </summary>
        private System.Int32 findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                // Index 0 yields -2, which ProcessCmdKey treats as wrapping to the last entry.
                return (currentIndex - 2);
            }
            else
            {
                // The entry just before currentIndex is checked; only a visible, enabled control
                // is accepted as the target.
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((TabControl)((System.Windows.Forms.TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((System.Windows.Forms.TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((System.Windows.Forms.TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }
                        // A TabPage entry is not a target. The owning tab control steps back one
                        // page and the search goes on with the entry before it.
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        // Example: the target is index 1, so 2 - 2 gives 0. If the target is index
                        // 0, the result is -1, which ProcessCmdKey handles directly.
                        return (currentIndex - 2);
                    }
                }
                else
                {
                    // Each skipped entry lowers currentIndex by one. Reaching 0 returns -2, which
                    // wraps focus to the end.
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }

        /// <summary>
        /// Forces the text of the sender to upper case. Setting Text resets the caret, so each
        /// branch moves the caret back to the end to keep typing in order.
        /// </summary>
        void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The type is matched by its full name, so subclasses of these controls fall
                // through and are left unchanged.
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    ((System.Windows.Forms.TextBox)sender).Text = ((System.Windows.Forms.TextBox)sender).Text.ToUpper();
                    ((System.Windows.Forms.TextBox)sender).Select(((System.Windows.Forms.TextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    ((System.Windows.Forms.MaskedTextBox)sender).Text = ((System.Windows.Forms.MaskedTextBox)sender).Text.ToUpper();
                    ((System.Windows.Forms.MaskedTextBox)sender).Select(((System.Windows.Forms.MaskedTextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text = ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Give me the control name, who should be focus next.. 
        /// it should not be null
        /// </summary>
        /// <param name="CurrentCtrl"></param>
        void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                // currentindex tracks the position of str in CtrlNames while the loop looks for
                // the name in CurrentCtrl.
                int currentindex = 0, nextindex = 0;

                foreach (string str in CtrlNames)
                {
                    if (str == CurrentCtrl)
                    {
                        #region
                        nextindex = currentindex + 1;

                        // The last entry has no successor, so Return on txtSNo leaves focus in
                        // place. Tab, by contrast, wraps through ProcessCmdKey.
                        if (CtrlNames.Length <= nextindex)
                            return;
                        Allctrls = this.Controls.Find(CtrlNames[nextindex], true);
                        // A tab-page entry is selected rather than focused. CurrentCtrl becomes
                        // that page's name, so the next loop pass repeats the search from it.
                        if (Allctrls[0].Name.Contains("tab"))
                        {
                            ((TabControl)((System.Windows.Forms.TabPage)Allctrls[0]).Parent).SelectedTab = (TabPage)Allctrls[0];
                            CurrentCtrl = this.Controls.Find(CtrlNames[nextindex], true)[0].Name;
                            currentindex++;
                            continue;
                        }
                        do
                        {
                            nextindex++;
                            if ((Allctrls[0].Visible) && (Allctrls[0].Enabled))
                            {
                                if (Allctrls.Length == 1)
                                {
                                    // ClsGeneral.setctrlfocus gets both the current and the next
                                    // control and does the actual focus change.
                                    ClsGeneral.setctrlfocus(this.Controls.Find(str, true)[0], Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                // A hidden or disabled successor becomes the new CurrentCtrl. The
                                // foreach then matches it on a later pass and tries the entry
                                // after it, so runs of hidden controls are skipped.
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        } while (true);
                        #endregion
                    }
                    currentindex++;
                }
            }
            catch (Exception ex)
            { 
                BLL.Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #region [Set ctrl on return]

        /// <summary>
        /// Composite controls receive focus on their inner text box, since that is where typing and
        /// the attached KeyDown handlers live.
        /// </summary>
        private void setctrlfocus(System.Windows.Forms.Control ctrl)
        {
            if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                ((System.Windows.Forms.TextBox)ctrl).Focus();
                ((System.Windows.Forms.TextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
            {
                ((System.Windows.Forms.MaskedTextBox)ctrl).Focus();
                ((System.Windows.Forms.MaskedTextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
            {
                ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Focus();
                ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Focus();
                ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Select();
            }
            else
            {
                // Buttons and every other type take focus directly.
                ctrl.Focus();
                ctrl.Select();
            }
        }

        /// <summary>
        /// keydown event for Return func to control focus to go on next control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Return is acted on; other keys pass through this handler unchanged.
                if (e.KeyCode == Keys.Return)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                    }
                    {
                        // This block is not an else of the check above, so it runs on every
                        // Return.
                        if (((System.Windows.Forms.Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            GetFocusOnNextControl(((System.Windows.Forms.Control)sender).Parent.Name);
                        }
                        else if (((System.Windows.Forms.Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            // While the combo's SetCtr grid (dgvData here) is visible, Return is
                            // left to the combo to pick a match, and focus does not move.
                            if (!((GARLADOR.Controls.SearchCombo)((System.Windows.Forms.Control)sender).Parent).SetCtr.Visible)
                            {
                                GetFocusOnNextControl(((System.Windows.Forms.Control)sender).Parent.Name);
                            }
                        }
                        else
                        {
                            // Plain controls advance from their own name; the composite cases
                            // above use the parent's name because that is what CtrlNames lists.
                            GetFocusOnNextControl(((System.Windows.Forms.Control)sender).Name);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("ProcessRx", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion
        #endregion
        #region [Btn_Even]

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Renumbers SNo from 1 down the grid. Rows merged by Search keep the numbers from their
        /// own query, so without this step two rows could both read 1. Example: three rows numbered
        /// 1 to 3 plus an added row numbered 1 become 1, 2, 3, 4.
        /// </summary>
        void setSNO()
        {
            int sNo = 1;
            foreach (DataGridViewRow dr in dgvList.Rows)
            {
                // On an unbound or column-less grid nothing is numbered, because each row is
                // skipped when there is no SNo column.
                if (dgvList.Columns.Contains("SNo"))
                {
                    dgvList.Rows[dr.Index].Cells["SNo"].Value = sNo.ToString();
                    sNo = sNo + 1;
                }
            }
        }
        /// <summary>
        /// Selects which kind of record the form lists; compared in lower case everywhere. With a
        /// value other than the four handled ones, no query runs and OK closes with Status 1
        /// without collecting ids.
        /// </summary>
        public string CheckFlag = "";
        /// <summary>
        /// Set to 1 only by a successful OK, so it stays 0 after Cancel, Escape or a close with
        /// nothing checked.
        /// </summary>
        public int Status = 0;
        /// <summary>
        /// Used both ways. When set before the form loads, they preselect those records. After OK,
        /// the one matching CheckFlag holds the checked RecordIDs.
        /// </summary>
        public string PTrecordid = "",PRrecordid="",DRrecordid="",InsRrecordid="";
        /// <summary>
        /// Collects the checked RecordIDs into the field for the current flag. If none are checked,
        /// it warns and keeps the form open. Otherwise it sets Status to 1 and closes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckFlag.ToLower().ToString() == "pt")
                {
                    PTrecordid = ClsGeneral.GetCheckedDetail(dgvList, "Select", "RecordID");
                    if (PTrecordid == "")
                    {
                        Validation.v.MsgBox("No Record Selected..");
                        // Focus goes to Select All so the user can check every row in one step
                        // after the warning.
                        btnSelectAll.Focus();
                        return;
                    }
                }
                else if (CheckFlag.ToLower().ToString() == "pr")
                {
                    PRrecordid = ClsGeneral.GetCheckedDetail(dgvList, "Select", "RecordID");
                    if (PRrecordid == "")
                    {
                        Validation.v.MsgBox("No Record Selected..");
                        btnSelectAll.Focus();
                        return;
                    }
                }
                else if (CheckFlag.ToLower().ToString() == "dr")
                {
                    DRrecordid = ClsGeneral.GetCheckedDetail(dgvList, "Select", "RecordID");
                    if (DRrecordid == "")
                    {
                        Validation.v.MsgBox("No Record Selected..");
                        btnSelectAll.Focus();
                        return;
                    }
                }
                else if (CheckFlag.ToLower().ToString() == "pl")
                {
                    InsRrecordid = ClsGeneral.GetCheckedDetail(dgvList, "Select", "RecordID");
                    if (InsRrecordid == "")
                    {
                        Validation.v.MsgBox("No Record Selected..");
                        btnSelectAll.Focus();
                        return;
                    }
                }

                // Reached only when the current flag's list is non-empty, or when the flag matched
                // none of the four kinds.
                Status = 1;
                this.Close();
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("CustomLogFilterData", "btnOK_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        #region [Grid Events]
        /// <summary>
        /// Any click on a data cell toggles that row's Select check box, not only clicks on the
        /// check-box column itself.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks give -1 for the row or column index and are ignored.
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    // An unset cell converts to false, so the first click on a new row checks it.
                    dgvList.Rows[e.RowIndex].Cells["select"].Value = !(System.Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value));
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("CustomLogFilterData", "dgvList_CellClick", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// When the list has exactly one row, the Find box is filled with 1 so that Return picks
        /// it.
        /// </summary>
        private void txtSNo_Enter(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count == 1)
                {
                    txtSNo.Text = "1";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The Find box accepts digits and control keys only. On Return it checks the row whose SNo
        /// matches the typed number and confirms through OK.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Setting Handled for other characters drops them, so only numbers can be typed.
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
                if (e.KeyChar == (char)13)
                {
                    // If the grid is hidden or has no child controls, Return sends the user back
                    // to the search combo instead.
                    if (dgvList.Controls.Count > 0 && dgvList.Visible)
                    {
                        // ClsGeneral.Search_SNo reads MaxRowCount, so the row count has to be set
                        // before it is called.
                        ClsGeneral.MaxRowCount = dgvList.Rows.Count;
                        if (ClsGeneral.Search_SNo(txtSNo))
                        {
                            foreach (DataGridViewRow dr in dgvList.Rows)
                            {
                                {
                                    // SNo is compared as text against the value
                                    // ClsGeneral.SearchSNo holds after Search_SNo returns.
                                    if (ClsGeneral.SearchSNo == dr.Cells["SNo"].Value.ToString())
                                    {
                                        dr.Cells["Select"].Value = true;
                                        // A match confirms right away, so the form closes with the
                                        // rows checked so far plus this one.
                                        btnOK_Click(sender, e);
                                    }
                                }
                            }

                        }
                        else
                        {
                            // A number that Search_SNo rejects stays selected so it can be typed
                            // over.
                            txtSNo.Focus();
                            txtSNo.SelectAll();
                        }
                    }
                    else
                    {
                        txtSearch.TextBox1.Focus();
                        txtSearch.TextBox1.SelectAll();
                    }
                    // The colours are refreshed after every Return, whether or not a row was
                    // matched.
                    DgvSNoChangeColor();
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("CustomLogFilterData", "txtSNo_KeyPress", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Paints the Select and SNo cells of each row by its checked state, then moves focus to OK
        /// so Return confirms.
        /// </summary>
        void DgvSNoChangeColor()
        {
            foreach (DataGridViewRow dr in dgvList.Rows)
            {
                if (System.Convert.ToBoolean(dr.Cells["select"].Value))
                {
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
                else
                {
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            btnOK.Select();
        }

        /// <summary>
        /// Checks every row and then confirms through btnOK_Click, so Select All also closes the
        /// form when the grid has rows.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    dr.Cells["select"].Value = true;
                }
                DgvSNoChangeColor();
                // With an empty grid nothing gets checked, and OK takes the same no-selection path
                // as an empty pick.
                btnOK_Click(sender, e);
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("CustomLogFilterData", "btnSelectAll_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Clears every check box and leaves the form open, with focus on OK.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {

                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    dr.Cells["select"].Value = false;
                }
                btnOK.Focus();
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("CustomLogFilterData", "btnUnselect_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Adds the combo's current match, or all active records when the combo has none, to the
        /// grid, then renumbers the rows and returns to the combo for the next search.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {

            GetSearchFilterData();
            // Renumbering must follow the search, because merged rows bring their own SNo values
            // starting at 1.
            setSNO();
            // The combo text is selected so the next search can be typed over it.
            txtSearch.TextBox1.SelectAll();
            txtSearch.TextBox1.Focus();
        }

    }
}
