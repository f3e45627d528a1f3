/*
 * Shows long-term-care patients grouped by home, with filters for homes, home status and patient
 * status, and lets the user print the list through Crystal Reports, export it, or send HL7 ADT
 * messages for selected patients to an eMar. Ticking homes in ccbNursingHome keeps NursingHomeID
 * as a comma-wrapped id list. Generate turns that list and the two status combos into filters on
 * the shared objNHReport, calls ListPatient, and formatLTC inserts one header row per home before
 * DGvSetting styles the grid. Header rows are the rows with an empty SNo, and CellClick, Print and
 * Send to eMar all depend on that. Print and Send to eMar work from the grid's Select cells, so
 * Generate has to run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using System.Configuration;
using GlobalData;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace GARLADOR
{
    public partial class ListNursing : Form
    {
        /// <summary>
        /// Scratch result of Controls.Find, shared by every Enter and Leave handler; only its first
        /// match is ever used.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Raw patient table from the last Generate, before formatLTC adds header rows; Generate
        /// clears it when no rows come back.
        /// </summary>
        DataTable dtPatient;
        /// <summary>
        /// DataSet returned by the last ListPatient call in Generate; only its first table is read.
        /// </summary>
        DataSet dsPatient;
        DataTable dt = new DataTable();
        /// <summary>
        /// One filter object shared by Generate and Print. Each of them overwrites NursingHomeCode,
        /// PatientStatus and NHStatus before calling ListPatient, so neither relies on values left
        /// by the other.
        /// </summary>
        NursingHomeReports objNHReport = new NursingHomeReports();
        /// <summary>
        /// Rights string from CheckUserRights. Load enables Print only when it is not "ReadOnly".
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Selected home ids in the form ",5,12,", built by the ItemCheck handler and reset by
        /// GetNursingHome. It is empty when nothing has been ticked, and it becomes "," after the
        /// last tick is removed.
        /// </summary>
        private string NursingHomeID = "";
        private string LtcName = string.Empty;
        /// <summary>
        /// Reused by Print for each of the three report parameters it builds; each parameter gets a
        /// new instance before it is filled.
        /// </summary>
        CrystalDecisions.Shared.ParameterField pfieldFDATE;
        CrystalDecisions.Shared.ParameterDiscreteValue disValFDATE;

        /// <summary>
        /// Checks rights before the controls exist, so a user without rights gets the message and
        /// the form stops without building its layout.
        /// </summary>
        public ListNursing()
        {
            try
            {
                // The rights result is kept in Tag as a bool, so code that creates the form can
                // read it and decide whether to show it.
                this.Tag = CheckUserRights();
                if (!(bool)this.Tag)
                {
                    // InitializeComponent is skipped on this path, so every designer control on
                    // the form stays null.
                    Close();
                    return;
                }

                InitializeComponent();
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message); Errorlog.WriteError("ListNursing", "ListNursing", err.Message, err); 
            }
        }

        /// <summary>
        /// Fills the hidden single-select cmbNursingHome with every home whose Status is neither
        /// '2' nor '0', and puts a "Select all" entry with id "0" first.
        /// </summary>
        private void PopulateNursingHome()
        {
            try
            {
                DataTable dt = new DataTable();
                // SELECT * is used, so the inserted placeholder row depends on RecordId and
                // Nursing_HomeName being the first two columns of RX_NursingHome.
                dt = GARLADOR.BLL.DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status]!='2' and [Status]!= '0'order by Nursing_HomeName");
                if (dt != null)
                {
                    // The placeholder row is inserted at index 0 instead of appended, so it shows
                    // ahead of the home names sorted by the query.
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select all";
                    // DisplayMember and ValueMember are set after DataSource, so the names must
                    // match the table's columns exactly or the items show the row object instead.
                    cmbNursingHome.DataSource = dt;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordId";
                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message); Errorlog.WriteError("ListNursing", "PopulateNursingHome", err.Message, err); 
            }
        }

        /// <summary>
        /// Returns true only when the user's right for item "185" is "FullAccess" or "ReadOnly".
        /// Any other value, or an exception while reading it, shows a message and returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("185");
                if ((Flag != "FullAccess") && (Flag != "ReadOnly"))
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ListNursing", "CheckUserRights", ex.Message, ex);
                // A failure to read rights counts as no access, so the constructor stops the form.
                return false;
            }
        }

        /// <summary>
        /// Sets up the filters, loads the home list and hooks the extra ccbNursingHome events. The
        /// finally block sets the Print button even if setup throws.
        /// </summary>
        private void ListNursing_Load(object sender, EventArgs e)
        {
            try
            {
                cmbNursingHome.DropDownWidth = 250;
                // Index 1 is "Active" in both status combos, so the first Generate lists only
                // active patients of active homes unless the user changes them.
                cmbNhStatus.SelectedIndex = 1;
                cmbPatientStatus.SelectedIndex = 1;
                
                // ccbNursingHome holds only homes that have at least one patient. The designer's
                // cmbNursingHome is hidden and is not filled here.
                FillLTCCombo();
                // The grid stays hidden until Generate finds rows, and Generate hides it again
                // when nothing comes back.
                dgvSearch.Visible = false;
                ccbNursingHome.Focus();
                ccbNursingHome.SelectAll();
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                // These handlers apply the same focus coloring as the designer's Enter and Leave
                // hooks on this control, and both sets run on each focus change.
                ccbNursingHome.Enter += new EventHandler(obj_KeyDown_Enter);
                ccbNursingHome.Leave += new EventHandler(obj_KeyDown_Leave);
                // Hooking ItemCheck after FillLTCCombo means that loading the items can never
                // start NursingHomeID; only ticks made after Load change it.
                ccbNursingHome.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(ccbNursinghome_ItemCheck);

                
            }
            catch (Exception err)
            { Validation.v.MsgBox(err.Message); Errorlog.WriteError("ListNursing", "ListNursing_Load", err.Message, err); }
            finally
            {
                // In a finally block so the Print button state follows the rights even when the
                // load steps above throw. ReadOnly users can still Generate, Export and send to
                // eMar.
                if (Flag == "ReadOnly")
                {
                    this.btnPrint.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { this.btnPrint }, false);
                }
                else
                {
                    this.btnPrint.Enabled = true ;
                    ClsGeneral.EnabledButton(new Button[] { this.btnPrint }, true);
                }
            }
        }
        /// <summary>
        /// Called when the "All" box changes. Checking it ticks every home and builds
        /// NursingHomeID; clearing it unticks every home and empties NursingHomeID.
        /// </summary>
        private void GetNursingHome()
        {
            try
            {
                if (chkNursingHomeAll.Checked)
                {
                    // With nothing ticked yet, the id list is reset so that it starts from empty
                    // before the loop.
                    if (ccbNursingHome.CheckedItems.Count <= 0)
                    {
                        NursingHomeID = "";
                    }
                    // Each pass ticks item i and then appends the control's SelectedValue to
                    // NursingHomeID.
                    for (int i = 0; i < ccbNursingHome.Items.Count; i++)
                    {
                        ccbNursingHome.SetItemChecked(i, true);
                        NursingHomeID = NursingHomeID + ccbNursingHome.SelectedValue;
                        // After the first pass, an id list that is still empty is seeded with
                        // ",0,". Generate turns ",0," into the code "0".
                        if (i == 0)
                        {
                            if (NursingHomeID == "")
                            {
                                NursingHomeID = ",0,";
                            }
                        }
                    }
                    
                   
                }
                else if (!chkNursingHomeAll.Checked)
                {
                    // Unticks every item; NursingHomeID ends as "" whatever the ItemCheck handler
                    // did in between.
                    for (int i = 0; i < ccbNursingHome.Items.Count; i++)
                    {
                        ccbNursingHome.SetItemChecked(i, false);
                        NursingHomeID = "";
                    }
                }
            }
            catch (Exception err)
            {
                Errorlog.WriteError("CustomLog", "GetInsPlanCode", err.Message, err);
                Validation.v.MsgBox(err.Message);
            }
        }

        /// <summary>
        /// Keeps NursingHomeID in step with the ticks. A tick appends the id, and removing a tick
        /// replaces ",id," with ",". Trace: "" → tick 5 → ",5," → tick 12 → ",5,12," → untick 5 →
        /// ",12," → untick 12 → ",".
        /// </summary>
        private void ccbNursinghome_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // index of CheckedListBox
            CCBoxItem item = this.ccbNursingHome.Items[e.Index] as CCBoxItem;
            // NewValue is a CheckState, and its ToString gives the enum name, so only a change to
            // Checked adds an id. Unchecked and Indeterminate both remove it.
            if (e.NewValue.ToString() == "Checked")
            {
                if (NursingHomeID.ToString() == "")
                {
                    // The first id gets a leading comma as well as a trailing one, so every id in
                    // the list sits between two commas and Replace can match ",id," exactly.
                    NursingHomeID = NursingHomeID + "," + item.Value.ToString() + ",";
                }
                else
                {
                    // The list already ends in a comma, so only the id and its trailing comma are
                    // added.
                    NursingHomeID = NursingHomeID + item.Value.ToString() + ",";
                }
              
            }
            else
            {
                // Matching ",id," with both commas keeps id 5 from also cutting into 15 or 51. If
                // an id was added twice, only non-overlapping copies are removed.
                NursingHomeID = NursingHomeID.Replace("," + item.Value.ToString() + ",", ",");
                
            }
           
        }
        /// <summary>
        /// Finds the focused control by Name anywhere on the form and colors the first match as the
        /// current field.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The search recurses into child containers because the filters sit inside the
            // groupBox2 panel, not directly on the form.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Loads ccbNursingHome with homes whose Status is neither '2' nor '0' and that have at
        /// least one patient with a nonzero nursingid, sorted by name.
        /// </summary>
        private void FillLTCCombo()
        {
            try
            {
                // The subquery drops homes with no patients, so every home offered here can return
                // rows when Generate runs.
                DataTable data = DB.GetData("select RecordId,Nursing_HomeName from RX_NursingHome where [Status] != '2' and [Status] != '0' and recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by Nursing_HomeName");
                if (data.Rows.Count > 0)
                {
                    for (int i = 0; i < data.Rows.Count; i++)
                    {
                        // Each item keeps the name as display text and the record id as an int
                        // value. An id that Convert.ToInt32 cannot parse throws, so the rest of
                        // the list is not loaded and the catch logs it.
                        CCBoxItem item = new CCBoxItem(data.Rows[i]["Nursing_HomeName"].ToString(), Convert.ToInt32(data.Rows[i]["recordID"].ToString()));
                        this.ccbNursingHome.Items.Add(item);
                    }

                    // Display settings are applied only when rows came back; with no homes the
                    // combo stays empty and keeps its designer settings.
                    this.ccbNursingHome.MaxDropDownItems = 10;
                    this.ccbNursingHome.DisplayMember = "Nursing_HomeName";
                    this.ccbNursingHome.ValueMember = "recordID";
                    this.ccbNursingHome.ValueSeparator = ", ";
                }
            }
            catch (Exception err)
            {
                Errorlog.WriteError("CustomLog", "FillPlanCombo", err.Message, err);
                Validation.v.MsgBox(err.Message);
            }
        }

        /// <summary>
        /// Hides the id columns, sizes the visible columns and colors the home header rows. It
        /// expects the columns returned by ListPatient, and any missing name throws into the catch,
        /// leaving the grid partly styled.
        /// </summary>
        private void DGvSetting()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSearch, true, "", "SNo,Active,Select");
                ClsGeneral.DisableDGVSorting(dgvSearch);
                // RecordId, NursingId and emarid stay in the grid, hidden, because Print, Send to
                // eMar and CellClick read them from the cells.
                dgvSearch.Columns["RecordId"].Visible = false;
                dgvSearch.Columns["NursingId"].Visible = false;
                dgvSearch.Columns["emarid"].Visible = false;
                dgvSearch.Columns["SNo"].Width = 40;
                dgvSearch.Columns["SNo"].HeaderText = "";
                dgvSearch.Columns["Select"].Width = 40;
                dgvSearch.Columns["Select"].HeaderText = "";
                // The home name already appears in each header row's Patient Name text, so the
                // separate column is hidden.
                dgvSearch.Columns["LTC Name"].Visible = false;
                dgvSearch.Columns["Patient Name"].Width = 200;
                dgvSearch.Columns["Active"].Width = 60;
                dgvSearch.Columns["Floor"].Width = 60;
                dgvSearch.Columns["Room"].Width = 60;
                dgvSearch.Columns["Bed"].Width = 60;
                dgvSearch.Columns["Attending Physician"].Width = 150;
                dgvSearch.Columns["eMarType"].Width = 100;
                // Rows with an empty SNo are the header rows that formatLTC inserts. They get a
                // green background, a green selection color and a small bold font.
                foreach (DataGridViewRow row in dgvSearch.Rows)
                {
                    if (dgvSearch.Rows[row.Index].Cells["SNo"].Value.ToString() == "")
                    {
                        dgvSearch.Rows[row.Index].DefaultCellStyle.BackColor = Color.LightGreen;
                        dgvSearch.Rows[row.Index].DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                        // The 6.75-point size is fixed here; only the font family comes from the
                        // grid's default style.
                        dgvSearch.Rows[row.Index].DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 6.75f, System.Drawing.FontStyle.Bold);
                    }
                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message); Errorlog.WriteError("ListNursing", "DGvSetting", err.Message, err); 
            }
        }

        /// <summary>
        /// Create Datatable Columns formate.
        /// </summary>
        /// <param name="dt">Bind Data table</param>
        /// <returns>return Created Data table</returns>
        private DataTable InitializeDatatable(DataTable dt)
        {
            try
            {
                // Adds seven untyped (string) columns to the table passed in and returns that same
                // instance, not a copy.
                dt.Columns.Add("SNo");
                dt.Columns.Add("RecordID");
                dt.Columns.Add("Patient Name");
                dt.Columns.Add("Floor");
                dt.Columns.Add("Room");
                dt.Columns.Add("Bed");
                dt.Columns.Add("Attending Physician");
                dt.AcceptChanges();
                return dt;
            }
            catch (Exception err)
            { Validation.v.MsgBox(err.Message); Errorlog.WriteError("ListNursing", "InitializeDatatable", err.Message, err); return dt; }
        }

        private void btnExit_Click(object sender, EventArgs e)
        { Close(); }

        /// <summary>
        /// Regroups patients by home. For each home it writes a header row and then the home's
        /// patients numbered from 1. Trace: home 7 "Oak" with 3 patients gives "LTC - Oak (3)
        /// PATIENT'S" with an empty SNo, followed by rows with SNo 1, 2 and 3.
        /// </summary>
        private DataTable formatLTC(DataTable dtPatient)
        {
            // Clone copies only the columns, so the result has the same schema as the source and
            // starts with no rows.
            DataTable dtlocal = dtPatient.Clone();
            string nursingID = "";
            foreach (DataRow dr in dtPatient.Rows)
            {
                // Only the most recent home id is remembered, so rows are grouped correctly only
                // when each home's rows are adjacent. A home whose rows show up again after
                // another home is emitted again as a new group.
                if (nursingID == dr["NursingID"].ToString())
                {
                    continue;
                }
                else
                {
                    // Quotes are removed because the id is placed inside the quoted literal of the
                    // Select filter below.
                    nursingID = dr["NursingID"].ToString().Trim().Replace("'", "");
                    // Finds every row of this home across the whole table, so the header count and
                    // the numbering cover all of the home's rows and not only the run that
                    // follows.
                    DataRow[] foundRows = dtPatient.Select("[NursingID]='" + nursingID + "'");
                    if (foundRows.Length > 0)
                    {
                        DataRow dr1;
                        dr1 = dtlocal.NewRow();
                        // SNo is left unset on the header row. That empty SNo is how DGvSetting,
                        // CellClick and Send to eMar tell headers from patients.
                        dr1["Patient Name"] = "LTC - " + foundRows[0]["LTC Name"].ToString() + " (" + foundRows.Length.ToString() + ") PATIENT'S";
                        dr1["NursingID"] = foundRows[0]["NursingID"].ToString();
                        dtlocal.Rows.Add(dr1);

                        // Numbering starts again at 1 for each home.
                        int sno = 1;
                        foreach (DataRow drRow in foundRows)
                        {
                            dr1 = dtlocal.NewRow();
                            // Every column is copied as text except SNo, which gets the running
                            // number for this home.
                            foreach (DataColumn dclocal in dtlocal.Columns)
                            {
                                if (dclocal.ColumnName == "SNo")
                                {
                                    dr1[dclocal.ColumnName] = sno.ToString();
                                }
                                else
                                {
                                    dr1[dclocal.ColumnName] = drRow[dclocal.ColumnName].ToString();
                                }
                            }
                            dtlocal.Rows.Add(dr1);
                            sno++;
                        }
                    }
                }
            }

            // The result has one more row per home than the source, so the grid row count is
            // larger than the patient count shown in lblTotalCount.
            return dtlocal;
        }

        /// <summary>
        /// Reads the selected homes and the two status filters into objNHReport, fetches the
        /// patients, and shows them grouped by home. With no rows it hides the grid and the totals
        /// again.
        /// </summary>
        private void btnGenerate_Click_1(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // This turns the ",5,12," form kept by the ItemCheck handler into the plain list
                // "5,12". It drops the leading comma and then cuts at the last comma. An empty
                // selection (or the "," left when the last home is unticked) passes as an empty code.
                string sreplace = this.NursingHomeID.Trim(',') == "" ? "" : this.NursingHomeID;
                if (sreplace != "")
                {
                    // Only the leading comma is cut here. The Substring below stops before the
                    // last comma, which removes the trailing one.
                    if (sreplace.StartsWith(","))
                        sreplace = sreplace.Substring(1, sreplace.Length - 1);
                    // Trace for the "All" seed: ",0," becomes "0," and then "0".
                    objNHReport.NursingHomeCode = sreplace.Substring(0, sreplace.LastIndexOf(','));
                }
                else
                    objNHReport.NursingHomeCode = sreplace;
                // The combo index is mapped to a filter value: 1 (Active) gives "1", 2 (InActive)
                // gives "0", and 0 (All) gives "", which sets no filter on patient status.
                if (cmbPatientStatus.SelectedIndex == 1)
                {
                    objNHReport.PatientStatus = "1";
                }
                else if (cmbPatientStatus.SelectedIndex == 2)
                {
                    objNHReport.PatientStatus = "0";
                }
                else
                {
                    objNHReport.PatientStatus = "";
                }
                // The home status filter uses the same index mapping as patient status.
                if (cmbNhStatus.SelectedIndex == 1)
                {
                    objNHReport.NHStatus = "1";
                }
                else if (cmbNhStatus.SelectedIndex == 2)
                {
                    objNHReport.NHStatus = "0";
                }
                else
                {
                    objNHReport.NHStatus = "";
                }
                // ListPatient takes its filters from the objNHReport properties set above, so they
                // must be assigned before this call.
                dsPatient = objNHReport.ListPatient();
                dtPatient = dsPatient.Tables[0];
                if (dtPatient.Rows.Count > 0)
                {
                    // The total shows raw patient rows, counted before formatLTC adds one header
                    // row per home.
                    lblTotalCount.Text = dtPatient.Rows.Count.ToString();
                    // This local dt hides the form's dt field; the grid is bound to the grouped
                    // copy, and dtPatient keeps the raw rows.
                    DataTable dt = this.formatLTC(dtPatient);

                    lblTotalCount.Visible = true;
                    lblTotal.Visible = true;
                    dgvSearch.Visible = true;
                    dgvSearch.DataSource = dt;
                    DGvSetting();
                }
                else
                {
                    // Clearing dtPatient and unbinding the grid leaves Print and Export with no
                    // rows, so both show their "not found" messages.
                    Validation.v.MsgBox("Record Not Found..!!");
                    dtPatient.Clear();
                    dgvSearch.DataSource = null;
                    dgvSearch.Visible = false;
                    lblTotalCount.Visible = false;
                    lblTotal.Visible = false;
                    // Focus goes to the hidden single-select combo, not to the visible checked
                    // combo.
                    cmbNursingHome.Focus();
                }
            }
            catch (Exception err)
            { Validation.v.MsgBox(err.Message); Errorlog.WriteError("ListNursing", "btnGenerate_Click_1", err.Message, err); }
        }

        /// <summary>
        /// Prints the patient report for the homes that have at least one ticked row in the grid,
        /// using the current status filters. A fresh ListPatient call is made, so the printout
        /// reflects the database now, not the grid.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvSearch.Rows.Count > 0)
                {
                    // rptDoc is bound to the viewer object, while cryRpt, loaded from rptDoc's
                    // report file, is the copy that actually goes to the printer. Both get the
                    // same data and parameters.
                    BelmeRix.NursingHome.NHPatientListingReport rptDoc = new BelmeRix.NursingHome.NHPatientListingReport();
                    Reportview obj = new Reportview();
                    ReportDocument cryRpt = new ReportDocument();
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    string all = "";
                    // Gathers NursingId from each ticked row, header rows included, since those
                    // carry the home id too. The result looks like "5,12," before its trailing
                    // comma is cut.
                    foreach (DataGridViewRow row in dgvSearch.Rows)
                    {
                        try
                        {
                            // A row whose Select or NursingId cell is null throws during the
                            // ToString call; the empty catch below skips that row.
                            if (Convert.ToBoolean(row.Cells["Select"].Value.ToString()) && row.Cells["NursingId"].Value.ToString().Trim() != "")
                            {
                                if (!all.Contains("," + row.Cells["NursingId"].Value.ToString().Trim() + ","))
                                    all = all + row.Cells["NursingId"].Value.ToString().Trim() + ",";
                            }
                        }
                        catch(Exception) { }
                    }
                    // If no row was ticked, nothing is printed and the user is sent back to the
                    // Print button.
                    if (all != "")
                    {
                        if (all.StartsWith(","))
                            all = all.Substring(1, all.Length - 1);
                        // Cuts at the last comma: "5,12," becomes "5,12". This overwrites the home
                        // code that Generate left on objNHReport.
                        objNHReport.NursingHomeCode = all.Substring(0, all.LastIndexOf(','));
                    }
                    else
                    {
                        Validation.v.MsgBox("No Record selected.");
                        this.btnPrint.Focus();
                        this.btnPrint.Select();
                        return;
                    }
                    
                    // Uses the same index mapping as Generate: 1 gives "1", 2 gives "0", and All
                    // gives "".
                    if (cmbPatientStatus.SelectedIndex == 1)
                    {
                        objNHReport.PatientStatus = "1";
                    }
                    else if (cmbPatientStatus.SelectedIndex == 2)
                    {
                        objNHReport.PatientStatus = "0";
                    }
                    else
                    {
                        objNHReport.PatientStatus = "";
                    }
                    if (cmbNhStatus.SelectedIndex == 1)
                    {
                        objNHReport.NHStatus = "1";
                    }
                    else if (cmbNhStatus.SelectedIndex == 2)
                    {
                        objNHReport.NHStatus = "0";
                    }
                    else
                    {
                        objNHReport.NHStatus = "";
                    }
                    // Only the first table of the result feeds the report, matching what Generate
                    // shows.
                    DataSet dsList = objNHReport.ListPatient();
                    DataTable dt = dsList.Tables[0];
                    rptDoc.SetDataSource(dt);
                    obj.Rpt.ReportSource = rptDoc;
                    cryRpt.Load(rptDoc.FileName);
                    cryRpt.SetDataSource(dt);

                    // The viewer takes its parameters as a ParameterFields collection, while
                    // cryRpt gets the same three values through SetParameterValue below.
                    ParameterFields pfields = new ParameterFields();
                    pfieldFDATE = new CrystalDecisions.Shared.ParameterField();
                    disValFDATE = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    disValFDATE.Value = GlobalData.GlobalVariables.PharmacyName.Trim();
                    pfieldFDATE.Name = "PhName";
                    pfieldFDATE.CurrentValues.Add(disValFDATE);
                    pfields.Add(pfieldFDATE);
                    pfieldFDATE = new CrystalDecisions.Shared.ParameterField();
                    disValFDATE = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    // Line breaks become spaces, and runs of five, four, three and then two spaces
                    // are collapsed in that order. Trace: a run of nine spaces becomes five, then
                    // two, then one.
                    disValFDATE.Value = GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                    pfieldFDATE.Name = "PhAddress";
                    pfieldFDATE.CurrentValues.Add(disValFDATE);
                    pfields.Add(pfieldFDATE);
                    pfieldFDATE = new CrystalDecisions.Shared.ParameterField();
                    disValFDATE = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    disValFDATE.Value = GlobalData.GlobalVariables.PharmacyPhone;
                    pfieldFDATE.Name = "PhPhone";
                    pfieldFDATE.CurrentValues.Add(disValFDATE);
                    pfields.Add(pfieldFDATE);
                    obj.Rpt.ParameterFieldInfo = pfields;
                    // Parameter names must match the report's PhName, PhAddress and PhPhone
                    // fields, or SetParameterValue throws into the outer catch.
                    cryRpt.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName.Trim());
                    cryRpt.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.Trim().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                    cryRpt.SetParameterValue("PhPhone", GlobalData.GlobalVariables.PharmacyPhone.Trim());

                    System.Drawing.Printing.PrintDocument prn = new System.Drawing.Printing.PrintDocument();
                    System.Windows.Forms.PrintDialog PrintDiag = new System.Windows.Forms.PrintDialog();

                    PrintDiag.Document = prn;
                    // The configured default printer is set before the dialog opens, so the dialog
                    // starts on it.
                    myPrinters.SetDefaultPrinter(GlobalData.GlobalVariables.DefaultPrinter);
                    // Only an OK result prints. Cancel leaves the report unprinted with no
                    // message.
                    DialogResult result = PrintDiag.ShowDialog();
                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        // Copies and the page range come from the dialog's settings and go
                        // straight to PrintToPrinter, with collation turned off.
                        int PrintCopies = prn.PrinterSettings.Copies;
                        int FromPage = prn.PrinterSettings.FromPage;
                        int ToPage = prn.PrinterSettings.ToPage;
                        string PrinterName = prn.PrinterSettings.PrinterName;
                        try
                        {
                            // An empty printer name skips printing, and errors from the printer
                            // are swallowed without a message or a log entry.
                            if (PrinterName != "")
                            {
                                cryRpt.PrintOptions.PrinterName = PrinterName;
                                cryRpt.PrintToPrinter(PrintCopies, false, FromPage, ToPage);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found");
                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("ListNursing", "btnPrint_Click", err.Message, err);
            }
        }

        /// <summary>
        /// Page handler for grid printing: the shared grid printer draws as much as fits on each
        /// page, and HasMorePages is set while it reports more rows left.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message); Errorlog.WriteError("ListNursing", "printDocument1_PrintPage", err.Message, err);
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover style, so tabbing onto a button looks the same as
        /// hovering over it.
        /// </summary>
        private void btnGenerate_Enter(object sender, EventArgs e)
        { btnGenerate_MouseEnter(sender, e); }

        private void btnGenerate_Leave(object sender, EventArgs e)
        { btnGenerate_MouseLeave(sender, e); }

        /// <summary>
        /// The hover style is applied to whichever button raised the event, so one handler serves
        /// Generate, Export, Print and Cancel.
        /// </summary>
        private void btnGenerate_MouseEnter(object sender, EventArgs e)
        { ClsGeneral.MouseHoverSelect((Button)sender);}

        /// <summary>
        /// Restores the normal style for the button's current Enabled state, so a disabled Print
        /// button stays styled as disabled after hover.
        /// </summary>
        private void btnGenerate_MouseLeave(object sender, EventArgs e)
        { ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled); }

        /// <summary>
        /// Exports the grid as it stands to a report named "NursingListReport", with progressBar1
        /// passed in to show progress. An empty grid only shows a message.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (dgvSearch.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvSearch, "NursingListReport", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("Nursing List Report", "btnExport_Click", err.Message, err);
            }
            finally
            {
                // The cursor is reset in finally, so it goes back to normal even when the export
                // throws.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Escape closes the form. PageDown and PageUp scroll the grid by one row rather than by a
        /// page.
        /// </summary>
        private void ListNursing_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            
            else if (e.KeyCode == Keys.Next)
            {
                // Setting FirstDisplayedScrollingRowIndex on an empty grid would throw, so the row
                // count is checked first.
                if (this.dgvSearch.Rows.Count > 0)
                {

                    // At the top, Min keeps the new index inside the grid. With a single row,
                    // Min(0 + 1, 0) gives 0, so the grid does not move.
                    if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0)
                    {
                        dgvSearch.FirstDisplayedScrollingRowIndex = Math.Min(dgvSearch.FirstDisplayedScrollingRowIndex + 1, dgvSearch.Rows.Count - 1);
                    }
                    else if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1)//last in grid 
                    {
                        // At or past the last row, the view stays pinned to the last row.
                        dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.Rows.Count - 1;
                    }
                    else
                    {
                        dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                    }


                }
            }
            else if (e.KeyCode == Keys.Prior)
            {
                if (this.dgvSearch.Rows.Count > 0)
                {

                    // At the top, PageUp keeps index 0; every other position moves up by one row.
                    if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0)
                    {
                        dgvSearch.FirstDisplayedScrollingRowIndex = 0;
                    }
                    else if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1)//last in grid 
                    {
                        dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                    }
                    else
                    {
                        dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                    }

                }
            }
        }

        /// <summary>
        /// Same focus coloring as obj_KeyDown_Leave; the designer hooks this to the combos.
        /// </summary>
        private void cmbNursingHome_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void cmbNursingHome_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Enter moves through the filters in this order: home, then NH status, then patient
        /// status, then Generate.
        /// </summary>
        private void cmbNursingHome_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbNhStatus.Focus();
                cmbNhStatus.Select();
            }
        }

        /// <summary>
        /// For each ticked patient row, picks an HL7 ADT event from the eMar state of the home and
        /// the patient, saves the message, and updates the local eMar flags. The grid is
        /// regenerated afterwards if any message was built.
        /// </summary>
        private void btnSendToEmar_Click(object sender, EventArgs e)
        {
            try
            {
                #region Valid
                this.Cursor = Cursors.WaitCursor;
                String nursingID = "";
                String patientRecordID = "";
                String HL7Message = "";
                String messageControlID = "";
                String resultMsg = "";
                bool result = false;
                DataTable dtNHemar = new DataTable();
                DataTable dtPrnotest = new DataTable();
                DataTable dtEmarRx = new DataTable();
                // The HL7 builder gets the DSN connection string after ClsGeneral.DecodePassword
                // has processed it.
                GARLADOR.HLSeven.Process HL7Object = new GARLADOR.HLSeven.Process(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                BelmeRix.Properties.Classes.eMarConnect objEmar = new BelmeRix.Properties.Classes.eMarConnect();
                 
                // Each row runs inside its own try, so a failure on one patient is logged and the
                // loop goes on to the next row.
                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    try
                    {
                        // A new transaction id is made for every row, skipped rows included. It is
                        // passed to both the message builder and SaveMessageToDB.
                        string uniquecontrolTransactionID = ClsGeneral.GenerateUniqueIntegerID().ToString();
                        #region checkselect
                        // Header rows have an empty SNo and are skipped. Ticking a header only
                        // matters through CellClick, which copies its tick to the patients below
                        // it.
                        if (dr.Cells["SNo"].Value.ToString().Trim() == "")
                        {
                            continue;
                        }
                        // A Select cell that was never ticked can be null, and ToString below
                        // would throw on it.
                        if (dr.Cells["Select"].Value == null)
                        {
                            continue;
                        }
                        // Per-row values are reset so that a message or text from the previous row
                        // cannot carry over into this one.
                        nursingID = "";
                        patientRecordID = "";
                        HL7Message = "";
                        messageControlID = "";
                        resultMsg = "";
                        string eventtype = "";
                        // Only rows ticked through CellClick go further.
                        if (Convert.ToBoolean(dr.Cells["Select"].Value.ToString().Trim()))
                        {
                            
                            if (HL7Object == null)
                                HL7Object = new GARLADOR.HLSeven.Process(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                            nursingID = dr.Cells["NursingId"].Value.ToString().Trim();
                            patientRecordID = dr.Cells["RecordID"].Value.ToString().Trim();
                            #endregion 
                            #region chk valid
                            // Both ids are put straight into the SQL text below, so a row goes on
                            // only when both are numeric.
                            if (ClsGeneral.IsNumeric(nursingID) && ClsGeneral.IsNumeric(patientRecordID))
                            {
                                // Returns a row only when the home is active (status 1) and linked
                                // to an eMar (nonzero emarid). refemarID defaults to '0' when it
                                // is null.
                                dtNHemar = DB.GetData("select isnull(nh.emarid,0) as 'eMarID',isnull(em.Name,'') as 'eMarFacility',isnull(refemarID,'0') refemarID from rx_nursinghome nh left join rx_emar em on em.recordid=nh.emarid  where " +
                                              "isnull(nh.status, 0) =1 and isnull(nh.emarid,0) !=0 and nh.recordid='" + nursingID + "'");
                                if (dtNHemar.Rows.Count > 0)
                                {
                                    // Reads the patient's current eMar link, status, class and
                                    // name, which decide the event and make up the message text.
                                    dtPrnotest = DB.GetData("select isnull(emarid,0) as 'eMarID',isnull(status, 0) as 'status', isnull(PatientClass,'') as 'PatientClass',isnull(PName,'') as 'PName' from rx_patient where recordid='" + patientRecordID + "'");
                                    if (dtPrnotest.Rows.Count > 0)
                                    {
                                        // Only homes whose eMarID is "1" or "2" send messages; for
                                        // any other value no message is built and the row is
                                        // skipped.
                                        if (dtNHemar.Rows[0]["eMarID"].ToString().Trim() == "1" || dtNHemar.Rows[0]["eMarID"].ToString().Trim() == "2")
                                        {
                                            // A patient not yet linked (eMarID "0") and active
                                            // (status "1") gets an A01 admit, which also carries
                                            // the home's refemarID.
                                            if (dtPrnotest.Rows[0]["eMarID"].ToString().Trim() == "0" && dtPrnotest.Rows[0]["status"].ToString().Trim() == "1")
                                            {
                                                eventtype = "A01-Add";
                                                resultMsg = "( " + dtPrnotest.Rows[0]["PName"].ToString().Trim()
                                                            + " ) Patient Added at " + dtNHemar.Rows[0]["eMarFacility"].ToString().Trim();
                                                // A blank PatientClass is sent as "N".
                                                HL7Message = HL7Object.GenerateADT_A01(patientRecordID.ToString(), dtPrnotest.Rows[0]["PatientClass"].ToString().Trim() == "" ? "N" : dtPrnotest.Rows[0]["PatientClass"].ToString().Trim(), uniquecontrolTransactionID,dtNHemar.Rows[0]["refemarID"].ToString().Trim());
                                            }
                                            else if ((dtPrnotest.Rows[0]["eMarID"].ToString().Trim() == "1" || dtPrnotest.Rows[0]["eMarID"].ToString().Trim() == "2") && dtPrnotest.Rows[0]["status"].ToString().Trim() == "1")
                                            {
                                                eventtype = "A08-Update";
                                                resultMsg = "( " + dtPrnotest.Rows[0]["PName"].ToString().Trim()
                                                            + " ) Patient Updated at " + dtNHemar.Rows[0]["eMarFacility"].ToString().Trim();
                                                // A patient who is linked and active gets an A08
                                                // update.
                                                HL7Message = HL7Object.GenerateADT_A08(patientRecordID.ToString(), dtPrnotest.Rows[0]["PatientClass"].ToString().Trim() == "" ? "N" : dtPrnotest.Rows[0]["PatientClass"].ToString().Trim(), uniquecontrolTransactionID);
                                            }
                                            else if ((dtPrnotest.Rows[0]["eMarID"].ToString().Trim() == "1" || dtPrnotest.Rows[0]["eMarID"].ToString().Trim() == "2") && dtPrnotest.Rows[0]["status"].ToString().Trim() != "1")
                                            {
                                                eventtype = "A03-Discontinue";
                                                resultMsg = "( " + dtPrnotest.Rows[0]["PName"].ToString().Trim()
                                                            + " ) Patient Discontinued at " + dtNHemar.Rows[0]["eMarFacility"].ToString().Trim();
                                                // A patient who is linked but not active gets an A03
                                                // discharge. An unlinked patient who is not active
                                                // matches no case and sends nothing.
                                                HL7Message = HL7Object.GenerateADT_A03(patientRecordID.ToString(), dtPrnotest.Rows[0]["PatientClass"].ToString().Trim() == "" ? "N" : dtPrnotest.Rows[0]["PatientClass"].ToString().Trim(), uniquecontrolTransactionID);
                                            }
                                            else
                                            {
                                                // With no message text, the check below skips the
                                                // save for this row.
                                                HL7Message = "";
                                                resultMsg = "";
                                                eventtype = "";
                                            }
                                        }
                                    }
                                }
                                // Nothing is saved or changed for a row when none of the event
                                // rules matched.
                                if (HL7Message.Trim() != "")
                                {
                                    // Set before the save, so the grid is regenerated after the
                                    // loop even if this save fails.
                                    result = true;
                                    if (objEmar == null)
                                        objEmar = new BelmeRix.Properties.Classes.eMarConnect();

                                    // On failure, the text returned through messageControlID is
                                    // shown to the user in the else branch.
                                    if (objEmar.SaveMessageToDB("0", patientRecordID.Trim(), eventtype, HL7Message, ref messageControlID, uniquecontrolTransactionID, dr.Cells["eMarID"].Value.ToString()))
                                    {
                                        if (ClsGeneral.IsNumeric(patientRecordID.Trim()))
                                        {
                                            // After a discharge, the patient's eMar link is
                                            // cleared and the user can choose to unlink the
                                            // patient's linked Rx records too.
                                            if (dtPrnotest.Rows[0]["status"].ToString().Trim() != "1")
                                            {
                                                // The patient's link is reset to 0, so a later send
                                                // for this patient would fall into the A01 admit
                                                // case if the patient becomes active again.
                                                DB.GetData("update rx_patient set emarid=0 where recordid="+patientRecordID.Trim()+"");
                                                #region Inactive Rx
                                                // Looks up the patient's Rx records that still carry
                                                // a nonzero eMarID.
                                                dtEmarRx = DB.GetData("select recordid from rx_process where isnull(eMarID,0) !=0 and PatientID='" + patientRecordID.Trim() + "'");
                                                if (dtEmarRx.Rows.Count > 0)
                                                {
                                                    // The user is asked once per patient, and the
                                                    // question shows the number of linked Rx records and
                                                    // the facility name.
                                                    if (Validation.v.MsgBoxWarningYesNo("Do you want to Inactive total Rx# " + dtEmarRx.Rows.Count.ToString().Trim() + " under this Patient from " + dtNHemar.Rows[0]["eMarFacility"].ToString().Trim() + " ?") == DialogResult.Yes)
                                                    {
                                                        // All linked Rx records are reset in one update, and
                                                        // ManageMarRx is then run for each record id that
                                                        // was found before the update.
                                                        DB.GetData("update rx_process set EMarID=0  , modifieddate=getdate() where isnull(eMarID,0) !=0 and PatientID='" + patientRecordID.Trim() + "'");
                                                        foreach (DataRow rdtEmarRx in dtEmarRx.Rows)
                                                        {
                                                            DB.GetData("exec ManageMarRx  " + rdtEmarRx["recordid"].ToString()+ "   ");
                                                        }
                                                    }
                                                }
                                                #endregion
                                            }
                                            // After a successful A01 save, the patient is marked
                                            // as linked with EMarID 1, so the next send picks A08
                                            // or A03.
                                            if (dtPrnotest.Rows[0]["eMarID"].ToString().Trim() == "0")
                                            {
                                                DB.GetData("update rx_patient set EMarID=1 where recordid='" + patientRecordID.Trim() + "'");
                                            }
                                        }
                                        // One confirmation message is shown per patient sent.
                                        Validation.v.MsgBox(resultMsg + " successfully...");
                                    }
                                    else
                                    {
                                        Validation.v.MsgBox(messageControlID);
                                    }

                                }
                            }
                            #endregion
                        }
                    }
                    catch (Exception err)
                    { Errorlog.WriteError("ListNursing", "btnSendToEmar_Click - sent hl7 messages for patient - " + dtPrnotest.Rows[0]["PName"].ToString().Trim(), err.Message, err); }
                }
                // Regenerating rebuilds the grid from the database, which shows the new eMar state
                // but clears every tick.
                if (result)
                {
                    btnGenerate_Click_1(sender, e);
                }

                #endregion
            }
            catch (Exception err)
            { Validation.v.MsgBox(err.Message); Errorlog.WriteError("ListNursing", "btnSendToEmar_Click", err.Message, err); }
            finally
            {
                // The cursor is reset in finally, so an exception does not leave the wait cursor
                // showing.
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// A click on any cell of a data row flips that row's Select. Clicking a header row also
        /// copies its new value to each patient row below it, up to the next header.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header row, and clicks on it are ignored.
            if (e.RowIndex > -1)
            {
                    // Convert.ToBoolean turns a null cell into false, so the first click on an
                    // untouched row ticks it.
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                    // An empty SNo marks a home header from formatLTC, so the tick spreads to that
                    // home's patients.
                    if (dgvSearch.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                    {
                        // Trace: header at row 0, patients at rows 1 to 3, next header at row 4. A
                        // click on row 0 sets rows 1, 2 and 3 and stops at row 4.
                        for (int i = e.RowIndex + 1; i < dgvSearch.Rows.Count; i++)
                        {
                            if (dgvSearch.Rows[i].Cells["SNo"].Value.ToString() == "")
                            {
                                // The loop stops at the next header, so other homes keep their
                                // ticks.
                                break;
                            }
                            dgvSearch.Rows[i].Cells["select"].Value = dgvSearch.Rows[e.RowIndex].Cells["select"].Value;
                        }
                    }
            }
        }
        /// <summary>
        /// Enter on patient status moves focus to Generate, the last step of the keyboard order.
        /// </summary>
        private void cmbPatientStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnGenerate.Focus();
                btnGenerate.Select();
            }
        }
        /// <summary>
        /// Enter on home status moves focus to patient status.
        /// </summary>
        private void cmbNhStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbPatientStatus.Focus();
                cmbPatientStatus.Select();
            }
        }

        /// <summary>
        /// Ticks or unticks every home through GetNursingHome. Any exception is ignored here, since
        /// GetNursingHome already shows and logs its own errors.
        /// </summary>
        private void chkNursingHomeAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                GetNursingHome();
            }
            catch
            { }
        }
    }
}
