/*
 * Searches for patients across the pharmacy stores in the local group through a duplex WCF client,
 * shows one patient's prescriptions, and copies a patient into the local database along with
 * insurance, billing, employer, family and allergy rows and any chosen prescriptions. Every action
 * follows the same order: MyConnect opens and registers the proxy, queries go to a named store
 * through GetClientData, and Disconnect in a finally block tears the proxy down, so no connection
 * outlives a button click. Load fills the store list that the search uses. The checked row in
 * dgvPatient supplies the RecordID and store NCPDP used by View Profile and Import Patient. The
 * checked row in dgvRxList supplies the Rxid, StoreNCPDPID and PatientID used by Import Rx.
 * Imported prescriptions arrive as XML messages; their EDIFACT body is parsed by reflection and
 * the message is stored in InterStore_TransferRx.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceModel;
using System.Net;
using GARLADOR;
using GARLADOR.BLL;
using System.Reflection;
using System.Collections;

namespace BelmeRix.CentralManagement
{
    public partial class PatientCentralSearch : Form, IHLSServiceCallback
    {
        #region "Declaration"
        /// <summary>
        /// Gate read by MyConnect: while it is false, no new proxy is built. Disconnect sets it to
        /// its IsReconnect argument only for the duration of the service call and restores true in
        /// its finally block, so it is false only inside a Disconnect(false) call.
        /// </summary>
        private bool reconnectonclose = true;
        /// <summary>
        /// Identity that MyConnect registers with the service and that Disconnect passes back. It
        /// is rebuilt, with a newly generated ID, each time a new proxy is created.
        /// </summary>
        private Client localClient = null;
        /// <summary>
        /// Shared duplex client used by every query; null means no usable connection. MyConnect
        /// creates it, and Disconnect, HandleProxy on Closed or Faulted, and a failed MyConnect set
        /// it back to null.
        /// </summary>
        private GARLADORServiceClient proxy = null;
        /// <summary>
        /// Wraps this form as the callback object, so the service's calls arrive at the
        /// IHLSServiceCallback methods below.
        /// </summary>
        private InstanceContext context = null;

        public PatientCentralSearch()
        {
            this.Tag = true;
            InitializeComponent();
        }
        #endregion

        #region "Load"
        /// <summary>
        /// Puts the form in patient-list mode and forces upper-case entry. It then asks the central
        /// service for the connected clients of this pharmacy's group and binds them to cmbStore
        /// with an All entry first. The connection is closed again before the method returns
        /// normally.
        /// </summary>
        private void PatientCentralSearch_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Only the patient grid shows at start; Back and Import Rx appear only after View
                // Profile has loaded prescriptions.
                dgvPatient.Visible = true;
                dgvRxList.Visible = false;
                btnBack.Visible = false;
                btnImportRx.Visible = false;

                #region "Set Search Format"
                // Typed search text is upper-cased as it is entered, while the search compares
                // lower-cased values, so letter case never affects matching.
                txtLname.CharacterCasing = CharacterCasing.Upper; 
                txtFname.CharacterCasing = CharacterCasing.Upper; 
                txtCity.CharacterCasing = CharacterCasing.Upper;
                txtZip.CharacterCasing = CharacterCasing.Upper;
                
                txtLTC.CharacterCasing = CharacterCasing.Upper;
                
                // Setting Checked to false raises no CheckedChanged when it is already false, so
                // the handler is called directly to make sure the date picker starts disabled.
                chkDOB.Checked = false;
                chkDOB_CheckedChanged(sender, e);
                #endregion

                // The result of MyConnect is not checked. If MyConnect left proxy null, a client
                // is built here without the host override or the Connect registration that
                // MyConnect performs.
                MyConnect();
                if (proxy == null)
                {
                    context = new InstanceContext(this);
                    proxy = new GARLADORServiceClient(context);
                }

                string GroupName = "";
                string NCPDPId = "";

                #region "Get Group and NCPDP ID"
                // The group name and NCPDP come from the first row of rx_pharmacy; if there is no
                // row, both stay empty.
                DataTable dt = GARLADOR.BLL.DB.GetData("select GroupName,NCPDP from rx_pharmacy");
                if (dt.Rows.Count > 0)
                {
                    GroupName = dt.Rows[0]["GroupName"].ToString().Trim();
                    NCPDPId = dt.Rows[0]["NCPDP"].ToString().Trim();
                }

                // Without a group name or an NCPDP, the method returns here and cmbStore gets no
                // data source; the finally block still restores the cursor and focus.
                if(GroupName.Trim() == "")
                { return; }

                if (NCPDPId.Trim() == "")
                { return; }
                #endregion

                #region Get All Connected Store Data
                // GetClients returns the service's clients for the group. The loop still re-checks
                // each client's group, ignoring case and surrounding spaces, and skips clients
                // whose group is blank.
                Client[] objClient = proxy.GetClients(false, GroupName);
                DataTable dtStore = null;

                dtStore = new DataTable();
                DataColumn myDataColumn7 = new DataColumn("NCPDP");
                DataColumn myDataColumn8 = new DataColumn("Pharmacy");
                dtStore.Columns.Add(myDataColumn7);
                dtStore.Columns.Add(myDataColumn8);

                foreach (Client c in objClient)
                {
                    if (c.GroupName.ToLower().Trim() == "")
                        continue;

                    if (GroupName.ToLower().Trim() == c.GroupName.ToLower().Trim())
                    {
                        DataRow dr = dtStore.NewRow();
                        // A store with a blank pharmacy name is listed under its upper-cased NCPDP
                        // ID, so every entry has visible text.
                        if (c.PharmacyName.Trim() == "")
                        {
                            dr["NCPDP"] = c.NcpdpID.ToUpper(); dr["Pharmacy"] = c.NcpdpID.ToUpper();
                        }
                        else
                        {
                            dr["NCPDP"] = c.NcpdpID.ToUpper(); dr["Pharmacy"] = c.PharmacyName.ToUpper();
                        }

                        dtStore.Rows.Add(dr);
                    }
                }

                if (dtStore != null)
                {
                    // Sorting goes through DefaultView and ToTable, which gives a new table in
                    // Pharmacy order. The All row is added afterwards so that it stays first; for
                    // example, stores ZETA and ALPHA bind as All, ALPHA, ZETA.
                    DataView view = dtStore.DefaultView;
                    view.Sort = "Pharmacy ASC";
                    dtStore = view.ToTable();

                    DataRow drList = dtStore.NewRow();
                    dtStore.Rows.InsertAt(drList, 0);
                    // The All row carries the NCPDP value 0. btnSearch treats SelectedIndex 0 as
                    // All, and when looping over the stores it skips any row whose NCPDP is 0 or
                    // blank.
                    dtStore.Rows[0]["NCPDP"] = "0"; dtStore.Rows[0]["Pharmacy"] = "All";
                    // AcceptChanges marks the inserted row as unchanged, so the table is bound
                    // without pending edits.
                    dtStore.AcceptChanges();

                    cmbStore.DataSource = dtStore;
                    cmbStore.DisplayMember = "Pharmacy";
                    cmbStore.ValueMember = "NCPDP";
                }

                #endregion

                // The store list is needed only once, so the connection is dropped right after
                // cmbStore is filled.
                Disconnect(false);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Arrow;
                Errorlog.WriteError("PatientCentralSearch", "PatientCentralSearch_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Arrow;
                // Focus returns to Search on every path, including the early returns above.
                btnSearch.Focus(); btnSearch.Select();
            }
        }
        #endregion

        #region "Middle Ware Setup"
        /// <summary>
        /// Builds, points, opens and registers a new proxy, but only when none exists and
        /// reconnectonclose allows it. It returns true only if the proxy ends up in the Opened
        /// state. On any exception it logs the error, sets proxy to null and returns false, so
        /// callers fall back to their own null check.
        /// </summary>
        private bool MyConnect()
        {
            try
            {
                // While Disconnect is running, this returns false without touching proxy.
                if (reconnectonclose == false)
                    return false;

                if (proxy == null)
                {
                    localClient = new Client();
                    localClient.IsJaltadexClient = true;
                    // The machine's host name becomes the client name; an empty host name stops
                    // the connection before anything is opened.
                    localClient.Name = Dns.GetHostName();
                    if (String.IsNullOrEmpty(localClient.Name))
                    {
                        return false;
                    }

                    // A freshly generated integer serves both as the client's NcpdpID and, with
                    // the CSMS prefix, as its ID. Each new proxy therefore registers under a new
                    // identity rather than the store's own NCPDP.
                    string NCPDP = ClsGeneral.GenerateUniqueIntegerID().ToString();

                    #region "Get Store Info"
                    DataTable dt = GARLADOR.BLL.DB.GetData("SELECT RecordID, GroupName,NCPDP,StoreName,Name FROM rx_Pharmacy ");
                    if (dt.Rows.Count > 0)
                    {
                        // A DBNull StoreName also reads as empty through ToString, so it falls
                        // back to Name just like an empty one. These fields are filled only when
                        // rx_Pharmacy has a row.
                        localClient.PharmacyName = ((dt.Rows[0]["StoreName"] == null) || (dt.Rows[0]["StoreName"].ToString() == "")) ? dt.Rows[0]["Name"].ToString() : dt.Rows[0]["StoreName"].ToString();
                        localClient.GroupName = dt.Rows[0]["GroupName"] == null ? "" : dt.Rows[0]["GroupName"].ToString();
                        localClient.NcpdpID = NCPDP;
                    }
                    #endregion

                    // The security code sent to the service is passed through
                    // ClsGeneral.EncodePassword first.
                    localClient.SecurityCode = ClsGeneral.EncodePassword("YOUR_SERVICE_SECURITY_CODE");
                    localClient.ID = "CSMS" + NCPDP;

                    // A new InstanceContext is created for each proxy, so the form is the callback
                    // target on that channel.
                    context = new InstanceContext(this);
                    proxy = new GARLADORServiceClient(context);

                    #region "Set Proper IP Address"
                    // The endpoint keeps the port and path from configuration but takes its host
                    // from the CentralServiceHost setting, forming a net.tcp address. This must
                    // happen before Open, because the address of an opened client can no longer be
                    // changed.
                    String sUrl = proxy.Endpoint.ListenUri.AbsolutePath;
                    String sPort = proxy.Endpoint.Address.Uri.Port.ToString();
                    proxy.Endpoint.Address = new System.ServiceModel.EndpointAddress("net.tcp://" + BelmeRix.Properties.Settings.Default.CentralServiceHost + ":" + sPort + sUrl);
                    #endregion

                    #region "Open Connection"
                    proxy.Open();
                    // The channel handlers are attached after Open, so they react to later changes
                    // such as closing or faulting; all of them route to HandleProxy.
                    proxy.InnerDuplexChannel.Faulted += new EventHandler(InnerDuplexChannel_Faulted);
                    proxy.InnerDuplexChannel.Opened += new EventHandler(InnerDuplexChannel_Opened);
                    proxy.InnerDuplexChannel.Closed += new EventHandler(InnerDuplexChannel_Closed);

                    // Connect registers localClient with the service; Disconnect later passes the
                    // same object back.
                    proxy.Connect(localClient);
                    #endregion
                }

                // The return value reflects the proxy state, whether the proxy was just created or
                // left over from an earlier call.
                if (proxy != null)
                {
                    if (proxy.State == CommunicationState.Opened)
                    {
                        return true;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("WcfClient", "MyConnect", ex.Message, ex);
                // Clearing proxy means the next caller starts from scratch instead of reusing a
                // half-built client.
                proxy = null;
                return false;
            }
        }

        /// <summary>
        /// Unregisters localClient, aborts the channel and clears proxy. Abort follows the service
        /// call directly, so the channel ends at once rather than through an orderly close. Returns
        /// true when there was nothing to close; returns false only after logging an exception from
        /// the service call or the abort.
        /// </summary>
        private bool Disconnect(bool IsReconnect)
        {
            try
            {
                if (proxy != null)
                {
                    // Setting reconnectonclose to IsReconnect stops MyConnect from building a new
                    // proxy if channel events fire during teardown; every caller in this form
                    // passes false.
                    reconnectonclose = IsReconnect;

                    proxy.Disconnect(localClient, IsReconnect);

                    // proxy is checked again because the Closed or Faulted handler may have
                    // cleared it while the Disconnect call was running.
                    if (proxy != null)
                    {
                        proxy.Abort();
                    }
                    proxy = null;
                }

                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PatientCentralSearch", "GetClientData", ex.Message, ex);
                return false;
            }
            finally { reconnectonclose = true; }
        }

        /// <summary>
        /// All three channel events share HandleProxy, which decides by the proxy's current state
        /// rather than by which event fired.
        /// </summary>
        private void InnerDuplexChannel_Closed(object sender, EventArgs e)
        {
            HandleProxy();
        }

        private void InnerDuplexChannel_Opened(object sender, EventArgs e)
        {
            HandleProxy();
        }

        private void InnerDuplexChannel_Faulted(object sender, EventArgs e)
        {
            HandleProxy();
        }

        /// <summary>
        /// Clears proxy once the channel is Closed, and aborts then clears it when it is Faulted,
        /// so the next MyConnect builds a fresh client. Every other state leaves proxy as it is.
        /// </summary>
        private void HandleProxy()
        {
            try
            {
                if (proxy != null)
                {
                    switch (proxy.State)
                    {
                        case CommunicationState.Closed:
                            proxy = null;
                            break;
                        case CommunicationState.Closing:
                            break;
                        case CommunicationState.Created:
                            break;
                        case CommunicationState.Faulted:
                            proxy.Abort();
                            proxy = null;
                            break;
                        case CommunicationState.Opened:
                            break;
                        case CommunicationState.Opening:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("WcfClient", "HandleProxy", ex.Message, ex);
            }
        }

        /// <summary>
        /// These callback members are required by IHLSServiceCallback. Pushed client lists,
        /// messages, files, join and leave notices and alerts all arrive here and are ignored.
        /// </summary>
        public void RefreshClients(Client[] clients)
        {
        }

        public void Receive(Message msg) //received broadcast message
        {
        }

        public void ReceiveWhisper(Message msg, Client receiver)
        {

        }

        public void IsWritingCallback(Client client)
        {
        }

        public void ReceiverFile(FileMessage fileMsg, Client receiver)
        {

        }

        public void UserJoin(Client client)
        {
        }

        public void UserLeave(Client client)
        {
        }

        public void ReceiveAlert(string msg) //Recieve Alert message
        {
        }
        /// <summary>
        /// SetData and GetInterStoreData answer service requests with null, so this form supplies
        /// no data to other stores.
        /// </summary>
        public System.Data.DataTable SetData(string query)
        {
            return null;
        }
        public string GetInterStoreData(string MsgType, string TransferToNCPDP, string TransferUser, string RecordID)
        {
            return null;
        }
        #endregion

        #region "Button Click"

        /// <summary>
        /// Builds one WHERE fragment from the filled fields and runs the patient query against the
        /// chosen store, or against each store in turn when All is selected, binding the results to
        /// dgvPatient. At least one text field or the DOB check must be set. A store whose call
        /// throws or returns null is skipped; if no store returns a table, the user sees the
        /// not-connected message.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                #region "Validation"
                // All text fields blank with DOB unchecked counts as no criteria; choosing a store
                // alone is not enough.
                if(txtLname.Text.Trim() == "" && txtFname.Text.Trim() == "" && txtCity.Text.Trim() == "" && txtZip.Text.Trim() == "" && txtLTC.Text.Trim()=="" && chkDOB.Checked == false)
                {
                    Validation.v.MsgBox("Invalid Searching criteria..!!");
                    cmbStore.Focus(); cmbStore.Select();
                    return;
                }
                #endregion

                #region "Query"
                string where = "";
                string query = "";

                MyConnect();
                if (proxy == null)
                {
                    context = new InstanceContext(this);
                    proxy = new GARLADORServiceClient(context);
                }

                // The grid is cleared first. In All mode, a null DataSource tells the loop that
                // the next result is the first one, and after the loop it signals that no store
                // answered.
                dgvPatient.DataSource = null;

                #region "Where"
               
                #region "Name"
              
                // Each filled field adds an AND clause that does a contains match on the
                // lower-cased, trimmed value. Single quotes are doubled, so O'NEIL goes into the
                // literal as o''neil. For example, last name text ST matches every last name
                // containing st.
                if (txtLname.Text.Trim() != "")
                    where = where + " and lower(isnull(pt.LName,''))  like '%" + txtLname.Text.Trim().ToLower().Replace("'", "''") + "%' ";

                if (txtFname.Text.Trim() != "")
                    where = where + " and lower(isnull(pt.FName,'')) like '%" + txtFname.Text.Trim().ToLower().Replace("'", "''") + "%' ";

                #endregion

                if (txtCity.Text.Trim() != "")
                    where = where + " and lower(isnull(pt.City,'')) like '%" + txtCity.Text.Trim().ToLower().Replace("'", "''") + "%' ";

                if (txtZip.Text.Trim() != "")
                    where = where + " and lower(isnull(pt.Zip,'')) like '%" + txtZip.Text.Trim().ToLower().Replace("'", "''") + "%' ";

                // LTC filters on the nursing home name from the left-joined rx_nursinghome row, so
                // a patient with no nursing home never matches a non-blank LTC term.
                if (txtLTC.Text.Trim() != "")
                    where = where + " and lower(isnull(nh.Nursing_HomeName,'')) like '%" + txtLTC.Text.Trim().ToLower().Replace("'", "''") + "%' ";

               // DOB is compared as a whole date built from the picker's MM/dd/yyyy text; a
               // patient with a NULL DOB is compared using a fixed fallback date instead.
               if (chkDOB.Checked == true)
                  where = where + " and convert(datetime,isnull(pt.DOB,'01/01/1990')) = convert(datetime,'" + DtpDOB.Value.ToString("MM/dd/yyyy") + "') ";

                #endregion

                // Index 0 is the All row that Load inserts first.
                if (cmbStore.SelectedIndex == 0)
                {
                    DataTable dtPharm = (DataTable)cmbStore.DataSource;
                  
                    // The loop walks cmbStore's bound table, so stores are queried in the combo's
                    // sorted order.
                    foreach(DataRow dr in dtPharm.Rows)
                    {
                        if(dr["NCPDP"].ToString().Trim() == "")
                        {
                            continue;
                        }
                        else if(dr["NCPDP"].ToString().Trim() == "0")
                        {
                            continue;
                        }

                        string NCPDP = dr["NCPDP"].ToString().Trim();

                        #region "Query Data"
                        // Each store's query numbers its own rows from 1 with row_number and adds
                        // the store's NCPDP and name as literal columns, so later actions know
                        // which store a row came from. Gender and patient type codes are turned
                        // into text inside the query, and rows with status 2 are left out.
                        query = "select row_number() over (order by pt.PName asc) as 'SNo',pt.RecordID,isnull(pt.PName,'') as 'Patient', "
                                + " isnull(pt.Address,'') as 'Address',isnull(pt.City,'') as 'City',isnull(m1.Description,'') as 'State', "
                                + " isnull(pt.Zip,'') as 'Zip',dbo.FormatPhoneNumber(isnull(pt.Phone,'')) as 'Phone', "
                                + " convert(varchar(20),convert(datetime,isnull(pt.DOB,'01/01/1990')),101) as 'DOB', "
                                + " case isnull(pt.gender,0) when 879 then 'Female' when 878 then 'Male' else 'Unknown' end as 'Gender', "
                                + " case isnull(pt.patienttype,0) when 234 then 'LTC' else 'Retail' end as 'PatientType', "
                                + " '" + dr["NCPDP"].ToString().Trim().Replace("'", "''") + "' as 'StoreNCPDPID','" + dr["Pharmacy"].ToString().Trim().Replace("'", "''") + "' as 'StoreName', "
                                + " isnull(nh.Nursing_HomeName,'') as 'NhName' from rx_patient pt "
                                + " left join rx_master m1 on m1.recordid=pt.state left join rx_nursinghome nh on nh.recordid=pt.nursingid "
                                + " where isnull(pt.status,0) !=2 ";

                        // The WHERE fragment starts with and, so it goes after the base status
                        // filter and before the name ordering.
                        query = query + where + " order by pt.PName asc";

                        // Every search returns to the patient grid and hides the prescription view
                        // and its buttons.
                        dgvPatient.Visible = true;
                        dgvRxList.Visible = false;
                        btnBack.Visible = false;
                        btnImportRx.Visible = false;
                        #endregion

                        DataTable dtData = null;
                        try
                        {
                            // A failing store is swallowed here so the remaining stores are still
                            // searched; that store's rows are simply absent.
                            dtData = proxy.GetClientData(query, NCPDP);
                        }
                        catch { dtData = null; }

                        if (dtData != null)
                        {
                            try
                            {
                                // Results are combined by merging each store's table into the one
                                // already bound. Example: store A returns 3 rows and store B
                                // returns 2. A's table is bound and B's is merged into it, leaving
                                // 5 rows whose SNo reads 1,2,3,1,2 until SetColumnWidth(true)
                                // renumbers them 1 to 5.
                                if (dgvPatient.DataSource != null)
                                {
                                    DataTable dtMerge = (DataTable)dgvPatient.DataSource;
                                    if (dtMerge == null)
                                        dtMerge = new DataTable();

                                    if (dtMerge.Rows.Count > 0)
                                    {
                                        dtMerge.Merge(dtData);
                                        dgvPatient.DataSource = dtMerge;
                                    }
                                    else
                                    {
                                        // An earlier result with no rows is replaced by this
                                        // store's table rather than merged into.
                                        dgvPatient.DataSource = dtData;
                                    }
                                }
                                else
                                {
                                    dgvPatient.DataSource = dtData;
                                }
                            }
                            catch
                            {
                                // If merging throws, the grid shows only the latest store's rows.
                                dgvPatient.DataSource = dtData;
                            }

                            // Column setup runs after each store so the grid is formatted even if
                            // a later store fails. Renumbering is requested because SNo restarts
                            // for each store.
                            SetColumnWidth(true);
                        }
                    }
                }
                else
                {
                    // A single store is queried using the NCPDP value and display text of the
                    // chosen cmbStore row.
                    string NCPDP = cmbStore.SelectedValue.ToString().Trim();
                    string Store = cmbStore.Text.ToString().Trim();

                    #region "Query Data"
                    // Same columns as the All query, but with NhName placed before the store
                    // columns; SetColumnWidth finds columns by name, so the order does not matter
                    // to it.
                    query = "select row_number() over (order by pt.PName asc) as 'SNo',pt.RecordID,isnull(pt.PName,'') as 'Patient', "
                                + " isnull(pt.Address,'') as 'Address',isnull(pt.City,'') as 'City',isnull(m1.Description,'') as 'State', "
                                + " isnull(pt.Zip,'') as 'Zip',dbo.FormatPhoneNumber(isnull(pt.Phone,'')) as 'Phone', "
                                + " convert(varchar(20),convert(datetime,isnull(pt.DOB,'01/01/1990')),101) as 'DOB', "
                                + " case isnull(pt.gender,0) when 879 then 'Female' when 878 then 'Male' else 'Unknown' end as 'Gender', "
                                + " case isnull(pt.patienttype,0) when 234 then 'LTC' else 'Retail' end as 'PatientType', "
                                + " isnull(nh.Nursing_HomeName,'') as 'NhName','" + NCPDP.Replace("'", "''") + "' as 'StoreNCPDPID','" + Store.Replace("'", "''") + "' as 'StoreName' from rx_patient pt "
                                + " left join rx_master m1 on m1.recordid=pt.state left join rx_nursinghome nh on nh.recordid=pt.nursingid "
                                + " where isnull(pt.status,0) !=2 ";

                   
                    query = query + where + " order by pt.PName asc";

                    dgvPatient.Visible = true;
                    dgvRxList.Visible = false;
                    btnBack.Visible = false;
                    btnImportRx.Visible = false;

                    #endregion

                    DataTable dtData = null;
                    try
                    {
                        dtData = proxy.GetClientData(query, NCPDP);
                    }
                    catch { dtData = null; }

                    if (dtData != null)
                    {
                        dgvPatient.DataSource = dtData;

                        // One store's row_number is already continuous, so no renumbering is
                        // needed.
                        SetColumnWidth(false);
                    }
                }

                // Outcome messages: a bound but empty table means no patient matched, and a grid
                // still without a data source means no store answered.
                if (dgvPatient.DataSource != null)
                {
                    if (((DataTable)dgvPatient.DataSource).Rows.Count <= 0)
                    {
                        Validation.v.MsgBox("Record not found..!!");
                    }
                }
                else
                {
                    dgvPatient.DataSource = null;
                    Validation.v.MsgBox("store not connected..!!");
                }
                #endregion
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Arrow;
                Errorlog.WriteError("PatientCentralSearch", "btnSearch_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Disconnect runs in finally, so the connection closes even after the validation
                // return or an exception.
                Disconnect(false);
                Cursor = Cursors.Arrow;
                btnSearch.Focus(); btnSearch.Select();
            }
        }

        /// <summary>
        /// Applies DgvSetting, a smaller font, hidden key columns and fixed widths to dgvPatient.
        /// It expects the query's column names plus the SNo and Select columns after DgvSetting; a
        /// column it cannot find throws, and the catch reports it. With IsAll true, it rewrites SNo
        /// as 1, 2, 3 in grid order.
        /// </summary>
        private void SetColumnWidth(bool IsAll)
        {
            try
            {
                #region "Set Column"
                GARLADOR.ClsGeneral.DgvSetting(dgvPatient, true, "", "SNo,Select");

                dgvPatient.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvPatient.DefaultCellStyle.Font = new Font(dgvPatient.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);

                // RecordID and StoreNCPDPID stay in the grid, hidden, because View Profile and
                // Import Patient read them from the checked row.
                dgvPatient.Columns["RecordID"].Visible = false;
                dgvPatient.Columns["StoreNCPDPID"].Visible = false;

                dgvPatient.Columns["SNo"].Width = 40;
                dgvPatient.Columns["SNo"].HeaderText = "";
                dgvPatient.Columns["Select"].Width = 30;
                dgvPatient.Columns["Select"].HeaderText = "";

                dgvPatient.Columns["Patient"].Width = 150;
                dgvPatient.Columns["Address"].Width = 150;
                dgvPatient.Columns["City"].Width = 80;
                dgvPatient.Columns["State"].Width = 70;
                dgvPatient.Columns["Zip"].Width = 60;
                dgvPatient.Columns["Phone"].Width = 80;
                dgvPatient.Columns["DOB"].Width = 90;
                dgvPatient.Columns["Gender"].Width = 50;
                dgvPatient.Columns["PatientType"].Width = 50; dgvPatient.Columns["PatientType"].HeaderText = "Type";
                dgvPatient.Columns["NhName"].Width = 100;
                dgvPatient.Columns["StoreName"].Width = 130;
                #endregion

                #region "Set No"
                if (IsAll == true)
                {
                    int imgNo = 0;
                    // Numbering follows the grid's current row order, which after a merge is store
                    // order.
                    foreach (DataGridViewRow Dgvr in dgvPatient.Rows)
                    {
                        imgNo = imgNo + 1;
                        Dgvr.Cells["SNo"].Value = imgNo.ToString();
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PatientCentralSearch", "SetColumnWidth", ex.Message, ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// An empty handler still counts as handling DataError, so the grid does not show its
        /// default error dialog for bad cell values.
        /// </summary>
        private void dgvList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Keeps at most one row checked. Every checked row is cleared first, then the clicked row
        /// is toggled; because the clicked row was also just cleared, the toggle always leaves it
        /// checked. Example: with row 2 checked, clicking row 5 leaves only row 5 checked, and
        /// clicking row 2 again leaves row 2 checked. Header clicks, at index -1, are ignored.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                #region "Deselect of all "
                foreach (DataGridViewRow dr in dgvPatient.Rows)
                {
                    if (Convert.ToBoolean(dgvPatient.Rows[dr.Index].Cells["select"].Value) == true)
                    {
                        // Cleared rows get the empty selection colour on Select and SNo, so they
                        // no longer look picked.
                        dgvPatient.Rows[dr.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvPatient.Rows[dr.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvPatient.Rows[dr.Index].Cells["select"].Value = false;
                    }
                }
                #endregion

                dgvPatient.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvPatient.Rows[e.RowIndex].Cells["select"].Value);
            }
        }

        /// <summary>
        /// Loads the checked patient's prescriptions from the store that row came from and switches
        /// the form to the prescription view. The patient RecordID, store NCPDP and store name are
        /// copied into every returned row as literal columns, and Import Rx later reads them back.
        /// </summary>
        private void btnViewRx_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                #region "Query"
                string PatientID = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "Recordid");
                // An empty result from GetCheckedDetail means no row is checked.
                if (PatientID.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Patient..!!");
                    btnSearch.Focus(); btnSearch.Select();
                    return;
                }

                string StoreNCPDP = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "StoreNCPDPID");
                string StoreName = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "StoreName");

                string query = "";

                // The same connect-or-create sequence as the search; the finally block below
                // always disconnects.
                MyConnect();
                if (proxy == null)
                {
                    context = new InstanceContext(this);
                    proxy = new GARLADORServiceClient(context);
                }

                // The inner query collects the patient's profile entries, leaving out
                // prescriptions whose pendingstatus is 1 or 2, numbered newest fill first. The
                // outer query joins each entry to its drug, status, dispense status, prescriber
                // and plan. Quantities lose a trailing .0000 or .00, so 30.0000 shows as 30, and a
                // NULL or 0 plan id shows as CASH.
                query = "Select Row_Number() Over(order by Rx.Fill_Date DESC) SNo, Rx.RecordId as 'Rxid', pat.PName as 'Patient', Rx.RxPrintID as 'Rx#', "
	            + " CONVERT(varchar(max),Rx.Fill_Date,101) AS 'FillDate', drg.Drug_Name as 'Drug', replace(replace(Rx.QtyFilled,'.0000',''),'.00','') as 'Qty', replace(replace(Rx.qtyrem,'.0000',''),'.00','') as 'Rem', "
	            + " replace(CONVERT(varchar(max), Rx.Refills_display, 0 ),'.00','')   as Ref, "
	            + " case Rx.printonmar when '1' then 'YES' else 'NO' end as 'MAR', "
	            + " case isnull(Rx.insurancePlanid,'0') when '0' then 'CASH' else I.[PlanCode] end as 'Plan', "
	            + " Rx.[days] as Days, CONVERT(varchar(max), CONVERT(money, Rx.RxTotal), 0 ) as Total, CONVERT(varchar(max), CONVERT(money, Rx.Copay), 0 ) as 'Copay', "
	            + " case isnull(Rx.[status],0) when 0 then 'INA' else m.Shortdesc end as 'RxS', "
	            + " d.Shortdesc as 'Dis', prs.PrescriberName as 'Prescriber' , Rx.[status] as 'Status','" + StoreNCPDP.Trim().Replace("'", "''") + "' as 'StoreNCPDPID','" + StoreName.Trim().Replace("'", "''") + "' as 'StoreName','" + PatientID.Trim() + "' as 'PatientID' "
                + " from "
                + " ( select  Row_Number() Over(order by R.fill_date DESC,P.rxgroupid desc) SNo, p.rxid "
                + " from rx_patientprofile P left join Rx_Process R on R.Recordid = P.Rxid "
                + " where P.patientid in (" + PatientID + ") and R.pendingstatus not in (1,2) ) XYZ "
                + " left join rx_process Rx on Rx.Recordid = XYZ.Rxid "
                + " left join rx_patient pat on pat.recordid = Rx.PatientId "
                + " left join mrxstatus m on m.ID = Rx.Rxstatus "  
                + " left join mrxdeliverystatus d on d.ID = Rx.Dispense_Status "
                + " left join rx_drug drg on drg.recordid = Rx.drugid "
                + " left join rx_prescriber prs "
                + " on prs.recordid = Rx.prescriberid "
                + " left join rx_insurancePlan IP "
                + " on IP.recordid = Rx.insurancePlanid "
                + " left join rx_insurance I on I.recordid = IP.Plan_ID "
                + " order by Rx.Fill_Date desc";

                // This call has no inner try, unlike the search calls, so a failure goes to the
                // outer catch and its message is shown.
                DataTable dtData = proxy.GetClientData(query, StoreNCPDP);
                dgvRxList.DataSource = null;

                // The view switches only when rows come back; an empty table or a null result
                // leaves the patient grid showing, with a message.
                if (dtData != null)
                {
                    if (dtData.Rows.Count > 0)
                    {
                        dgvPatient.Visible = false;
                        dgvRxList.Visible = true;
                        btnBack.Visible = true;
                        btnImportRx.Visible = true;

                        dgvRxList.DataSource = dtData;

                        SetRxColumnWidth();
                    }
                    else
                    {
                        dgvRxList.DataSource = null;
                        Validation.v.MsgBox("Record not found..!!");
                    }
                }
                else
                {
                    dgvRxList.DataSource = null;
                    Validation.v.MsgBox("store not connected..!!");
                }
                #endregion
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Arrow;
                Errorlog.WriteError("PatientCentralSearch", "btnViewRx_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally { 
                Disconnect(false);
                Cursor = Cursors.Arrow;
                btnSearch.Focus(); btnSearch.Select();
            }
        }

        /// <summary>
        /// Formats dgvRxList the same way as the patient grid, passing Qty, Rem, Days, Total and
        /// Copay as DgvSetting's first column list and SNo, Select, Ref, MAR, RxS and Dis as its
        /// second. Rxid, PatientID and StoreNCPDPID stay hidden because Import Rx reads them from
        /// the checked row; Status is hidden as well.
        /// </summary>
        private void SetRxColumnWidth()
        {
            try
            {
                #region "Set Column"
                GARLADOR.ClsGeneral.DgvSetting(dgvRxList, true, "Qty,Rem,Days,Total,Copay", "SNo,Select,Ref,MAR,RxS,Dis");

                dgvRxList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvRxList.DefaultCellStyle.Font = new Font(dgvRxList.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);

                
                dgvRxList.Columns["Rxid"].Visible = false;
                dgvRxList.Columns["PatientID"].Visible = false;
                dgvRxList.Columns["Status"].Visible = false;
                dgvRxList.Columns["StoreNCPDPID"].Visible = false;


                dgvRxList.Columns["SNo"].Width = 30;
                dgvRxList.Columns["SNo"].HeaderText = "";
                dgvRxList.Columns["Select"].Width = 25;
                dgvRxList.Columns["Select"].HeaderText = "";

                dgvRxList.Columns["Patient"].Width = 100;
                dgvRxList.Columns["Rx#"].Width = 60;
                dgvRxList.Columns["FillDate"].Width = 65;
                dgvRxList.Columns["Drug"].Width = 130;
                dgvRxList.Columns["Qty"].Width = 40;
                dgvRxList.Columns["Rem"].Width = 30;
                dgvRxList.Columns["Ref"].Width = 35;

                dgvRxList.Columns["MAR"].Width = 40;
                dgvRxList.Columns["Plan"].Width = 70;
                dgvRxList.Columns["Days"].Width = 40;
                dgvRxList.Columns["Total"].Width = 50;
                dgvRxList.Columns["Copay"].Width = 50;
                dgvRxList.Columns["RxS"].Width = 40;
                dgvRxList.Columns["Dis"].Width = 35;

                dgvRxList.Columns["Prescriber"].Width = 110;
                dgvRxList.Columns["StoreName"].Width = 130;
                #endregion
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PatientCentralSearch", "SetRxColumnWidth", ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns to the patient grid without querying again; the earlier search results are still
        /// bound.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            dgvRxList.Visible = false;
            dgvPatient.Visible = true;
            btnBack.Visible = false;
            btnImportRx.Visible = false;
        }

        /// <summary>
        /// Copies the checked patient from its store into the local database. The RecordID text is
        /// split on commas, and each non-blank piece is imported with messages shown. Each import
        /// opens and closes its own connection.
        /// </summary>
        private void btnImportPatient_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                string PatientID = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "Recordid");
                string StoreNCPDP = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "StoreNCPDPID");

                if (PatientID.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Patient selected..!!");
                    btnSearch.Focus(); btnSearch.Select();
                    return;
                }

                string ToNCPDP = StoreNCPDP;

                string[] PatIDArray = PatientID.Split(',');
                foreach (string ID in PatIDArray)
                {
                    if (ID.Trim() == "")
                    {
                        continue;
                    }

                    // Every ID is imported from the single store read above.
                    ImportPatientFromStore(ID, ToNCPDP,true);
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Arrow;
                Errorlog.WriteError("PatientCentralSearch", "btnViewRx_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Disconnect(false);
                Cursor = Cursors.Arrow;
                btnSearch.Focus(); btnSearch.Select();
            }
        }

        /// <summary>
        /// Fetches one patient from the store together with its active insurance plans, active
        /// billing accounts, employer rows, family record and allergies, then hands all six tables
        /// to SavePatientInfo. Nothing is saved unless all six calls return a table. IsShowMsg
        /// controls the success and invalid messages and is passed on to the duplicate check;
        /// exceptions are always shown. The finally block disconnects, so a caller that queries
        /// again must reconnect first.
        /// </summary>
        public void ImportPatientFromStore(string PatID, string StoreNCPDPID,bool IsShowMsg)
        {
            try
            {
                #region "Query"
                MyConnect();

                if (proxy == null)
                {
                    context = new InstanceContext(this);
                    proxy = new GARLADORServiceClient(context);
                }


                // Only plans with Status 1 are taken, joined to the store's plan master for plan
                // name, code, BIN and PCN. SearchPlanMaster later uses BIN and PCN to find or
                // create the matching local plan.
                string planQuery = "select isnull(ins.PlanName,'') as 'PlanName',isnull(ins.PlanCode,'') as 'PlanCode', isnull(ins.Plan_Bin,'') as 'Bin',"
                        + "isnull(ins.Processor_Control,'') as 'PCN', abc.PatientID,abc.CardID,abc.PersonCode,abc.Relation,abc.GroupNo,  "
                        + "abc.PlanType,abc.CardHolderName,abc.Remark, abc.Status  from ( select PatientID,isnull(CardID,'') as 'CardID',"
                        + "isnull(PersonCode,'') as 'PersonCode', isnull(Relation,'') as 'Relation',isnull(GroupNo,'') as 'GroupNo',  "
                        + "isnull(Primaryplan,'') as 'PlanType',isnull(Cardholder_Name,'') as 'CardHolderName',isnull(Remark,'') as 'Remark', "
                        + "isnull(Status,'0') as 'Status',Plan_ID from rx_insurancePlan where isnull(Status,0)=1) abc left join rx_insurance ins "
                        + "on ins.recordid=abc.Plan_ID where PatientID=" + PatID;

                 // Billing columns are renamed here, for example CreditCard to CreditCardNo and
                 // IsPrimary to Primary, and SavePatientInfo reads them under these names.
                 string BillingQuery = "select PName as 'PName',CreditCard as 'CreditCardNo',CvvNo as 'CvvNo',Exp_Date as 'ExpDate', "
                                    + " BillingMode as 'BillingTypeQualifier',Address as 'Address',City as 'City',State as 'state',Zip as 'Zip', "
                                    + " Phone as 'Phone',EmailID as 'Email',Remark as 'Remark',Status as 'Status', Description as 'Description',IsPrimary as 'Primary' from rx_billing "
                                    + " where isnull(Status,0)=1 and patientid=" + PatID;
                
                string EmpQuery = "select EmployerID,EmployerName,PatientID,PName,[Address],City,[State], Zip,Phone,Fax,Emailid,"
                                + "ClaimRefID_InjuryDescription,InjuryDate,[Status],Remark, Createddate,EmployerContactName,CarrierId,"
                                + "BillingEntityTypeIndicator  from RX_Employer where patientid=" + PatID;
               
                // The family record is found through the patient's familyid, with NULL read as 0.
                string FamilyQuery = "select FamilyID,FMName,[Address],City,[State], Zip,Phone,Work_Phone,Cell_Phone,LocationCode,Gender,"
                                   + "LabelLanguage,Fax, MaritalStatus,EmailID,Remark,[Status],Createddate from RX_PatientFamily "
                                   + " where recordid in (select isnull(familyid,0) from rx_patient where recordid=" + PatID + ")";
              
                // Allergies of three types are joined by union. Type 2 rows carry the drug's NDC
                // with dashes removed as AlergyId and the drug name as text. Type 1 rows carry
                // their id with the class name from Lexi_ALLERGY_CLASS. Type 3 rows keep their own
                // id and text. Carrying the NDC lets type 2 rows be matched to local rx_drug rows
                // later.
                string alergyQuery = "select * from ( select ra.Recordid,ra.PatientId,replace(isnull(NDC_ProductID,'0'),'-','') as 'AlergyId', "
                                   + "ra.AlergyType,d.Drug_Name as 'AlergyText'  from Rx_PatientAlergyMaster ra inner join rx_drug d "
                                   + "on ra.alergyid = d.recordid where alergytype = 2 and patientid = " + PatID + " union "
	                               + "select ra.Recordid,ra.PatientId,convert(varchar(20),Ra.AlergyId) as 'AlergyId',ra.AlergyType,la.Search_name as 'AlergyText'  "
                                   + "from Rx_PatientAlergyMaster ra inner join Lexi_ALLERGY_CLASS la on ra.alergyid = la.allergy_class_id "
		                           + "where alergytype = 1 and patientid = " + PatID + " union "
	                               + "select Recordid,PatientId,convert(varchar(20),AlergyId) as 'AlergyId',AlergyType,AlergyText  from Rx_PatientAlergyMaster where alergytype = 3 and patientid = " + PatID + " ) abc";

                // All six queries go to the store named by StoreNCPDPID over the same proxy.
                DataTable dtPatient = proxy.GetClientData("select * from rx_patient where recordid=" + PatID, StoreNCPDPID);
                DataTable dtInsurance = proxy.GetClientData(planQuery, StoreNCPDPID);
                DataTable dtBilling = proxy.GetClientData(BillingQuery, StoreNCPDPID);
                DataTable dtEmp = proxy.GetClientData(EmpQuery, StoreNCPDPID);
                DataTable dtFamily = proxy.GetClientData(FamilyQuery, StoreNCPDPID);
                DataTable dtAllergy = proxy.GetClientData(alergyQuery, StoreNCPDPID);
                #endregion


                if (dtPatient != null && dtInsurance != null && dtBilling != null && dtEmp != null && dtFamily != null && dtAllergy != null)
                {
                    string PatientID = SavePatientInfo(IsShowMsg, dtPatient, dtBilling, dtInsurance,dtAllergy, dtEmp, dtFamily);

                    // SavePatientInfo returns 0 when nothing was added, including when the user
                    // declines a duplicate. In silent mode, an existing patient's ID also counts
                    // as success.
                    if (PatientID != "0")
                    {
                        if(IsShowMsg)
                            Validation.v.MsgBox("Patient Addedd successfully..!!");
                    }
                }
                else
                {
                    if (IsShowMsg)
                        Validation.v.MsgBox("Invalid Patient..!!");
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Arrow;
                Errorlog.WriteError("PatientCentralSearch", "ImportPatientFromStore", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Disconnect(false);
                Cursor = Cursors.Arrow;
                btnSearch.Focus(); btnSearch.Select();
            }
        }

        /// <summary>
        /// Inserts the patient locally, then copies allergy, employer, family, billing and
        /// insurance rows under the new RecordID, returning that ID as text or 0. Only the patient
        /// insert decides success: each child row is inserted in its own try, so a failing row is
        /// logged and skipped while the rest continue. When a duplicate is found, IsShowMsg true
        /// asks the user, and IsShowMsg false returns the existing patient's RecordID without
        /// inserting anything.
        /// </summary>
        public string SavePatientInfo(bool IsShowMsg, DataTable dtPatient, DataTable dtBillInfo, DataTable dtInsurance, DataTable dtAllergy, DataTable dtEmp, DataTable dtFamily)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                string PatientID = "0";
                // With no patient row there is nothing to import.
                if (dtPatient.Rows.Count <= 0)
                    return "0";

                string DOB = "";
                DataTable dt;

                #region "Patient Master"
                try
                {
                    // DOB is normalized to MM/dd/yyyy for the duplicate check, and blank or
                    // unparsable values fall back to a fixed default. Convert.ToDateTime reads the
                    // text using the current culture.
                    DOB = dtPatient.Rows[0]["DOB"].ToString().Trim();
                    if (DOB == "")
                        DOB = "01/01/1900";

                    try
                    {
                        DOB = Convert.ToDateTime(DOB).ToString("MM/dd/yyyy");
                    }
                    catch
                    {
                        DOB = "01/01/1900";
                    }

                    #region "Check Duplicate"
                    // A duplicate is any local patient whose lower-cased last name starts with the
                    // imported last name and whose DOB in style 101 equals the normalized DOB. The
                    // first name is not compared.
                    dt = GARLADOR.BLL.DB.GetData("select Recordid from rx_patient where lower(LName) like '" + dtPatient.Rows[0]["Lname"].ToString().ToLower().Trim().Replace("'", "''") + "%' and convert(varchar(20),DOB,101)='" + DOB + "'");
                    if (dt.Rows.Count > 0)
                    {
                        if (IsShowMsg)
                        {
                            // Answering Yes falls through and inserts another patient with the
                            // same name and DOB.
                            if (Validation.v.MsgBoxWarningYesNo("Patient - " + dtPatient.Rows[0]["LName"].ToString().Replace("'", "''").Trim() + "," + dtPatient.Rows[0]["FName"].ToString().Replace("'", "''").Trim() + " already exist.\r\n\r\n Do you want to continue ? ") == DialogResult.No)
                            {
                                btnSearch.Focus(); btnSearch.Select();
                                return "0";
                            }
                        }
                        else
                        {
                            // In silent mode, which Import Rx uses, the first matching local
                            // patient is reused and none of the child rows are copied.
                            return dt.Rows[0]["Recordid"].ToString().Trim();
                        }
                    }
                    #endregion


                    #region "Patient Query"
                    // Most columns copy the source row with single quotes doubled and dashes
                    // stripped from the three phone numbers. Some values are fixed instead:
                    // PatientType 233, NursingID 0, FamilyID 0 until the family block sets it,
                    // AttendingPhysician and AlternatePhysician 0, the signature and HIPAA fields
                    // and EzmarUniqueID empty, and AlergyDrug1 to 5 as 0. The DOB written is the
                    // source text, not the normalized value. scope_identity returns the new
                    // RecordID.
                    string PatientQuery = "insert into RX_Patient(PatientID,FName,LName,MName,PName,Address,AddressLine2,City,State, Zip,Phone,Work_Phone,Cell_Phone,ChargeAccount,DOB,Gender,LabelLanguage, "
                                        + "DispenseMethod,PatientIDQaulifier,SocialSecurityNo,PatientType,NursingID, LocationCode,Delivery,Delivery_Driver,AlergyCode1,AlergyCode2,AlergyCode3, "
                                        + "AlergyCode4,AlergyCode5,DiagnosisCode1,DiagnosisCode2,DiagnosisCode3,RefiilRemind, QuickCode,Status,ShortRemark,LongRemark, MaritalStatus,IsSmoker,IsPregnant,EmailID,FamilyID,FamilyName, "
                                        + "Family_Fax,Family_Email,CreatedDate,ModifiedDate,AdmissionDate,FloorNo, RoomNo,BedNo,Weight,HeightFt,HeightInch,AttendingPhysician,AlternatePhysician, Diet,BillingType,Signature,EKey,DateSigned,HIPAARemark,SigImage,IsCMSPartDbenefit, "
                                        + "MedicaidIDNumber,IsMedicadSubrogate,PrimaryCareProviderIDQual,PrimaryCareProviderID, PrimaryCareProviderLastName,LevelOfService, EzmarUniqueID,AskForChargeAccount,Residence,SplPackingIndDefValue,PaymentNonAdjustedAmt, SocialSecNo,MarTimingFormat,AlergyText,AutoRefill,DrugEducation,IsIDPDrug,DrivingLicence, Reference,AlergyDrug1,AlergyDrug2,AlergyDrug3,AlergyDrug4, AlergyDrug5,DeliveryType,IsPrintOnMar,labellanguagetype) "
                                        + " values('" + dtPatient.Rows[0]["PatientID"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["FName"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["LName"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["MName"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["PName"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["Address"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["AddressLine2"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["City"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["State"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["Zip"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["Phone"].ToString().Replace("-", "").Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["Work_Phone"].ToString().Replace("-", "").Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["Cell_Phone"].ToString().Replace("-", "").Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["ChargeAccount"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["DOB"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["Gender"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["LabelLanguage"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["DispenseMethod"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["PatientIDQaulifier"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["SocialSecurityNo"].ToString().Replace("'", "''").Trim()
                                        + "','233','0','" + dtPatient.Rows[0]["LocationCode"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["Delivery"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["Delivery_Driver"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["AlergyCode1"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["AlergyCode2"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["AlergyCode3"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["AlergyCode4"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["AlergyCode5"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["DiagnosisCode1"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["DiagnosisCode2"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["DiagnosisCode3"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["RefiilRemind"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["QuickCode"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["Status"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["ShortRemark"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["LongRemark"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["MaritalStatus"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["IsSmoker"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["IsPregnant"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["EmailID"].ToString().Replace("'", "''").Trim()
                                        + "','0','" + dtPatient.Rows[0]["FamilyName"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["Family_Fax"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["Family_Email"].ToString().Replace("'", "''").Trim() + "',getdate(),getdate(),'" + dtPatient.Rows[0]["AdmissionDate"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["FloorNo"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["RoomNo"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["BedNo"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["Weight"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["HeightFt"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["HeightInch"].ToString().Replace("'", "''").Trim()
                                        + "',0,0,'" + dtPatient.Rows[0]["Diet"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["BillingType"].ToString().Replace("'", "''").Trim()
                                        + "','','','','','','" + dtPatient.Rows[0]["IsCMSPartDbenefit"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["MedicaidIDNumber"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["IsMedicadSubrogate"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["PrimaryCareProviderIDQual"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["PrimaryCareProviderID"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["PrimaryCareProviderLastName"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["LevelOfService"].ToString().Replace("'", "''").Trim() + "','','"
                                        + dtPatient.Rows[0]["AskForChargeAccount"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["Residence"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["SplPackingIndDefValue"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["PaymentNonAdjustedAmt"].ToString().Replace("'", "''").Trim() + "','"
                                        + dtPatient.Rows[0]["SocialSecNo"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["MarTimingFormat"].ToString().Replace("'", "''").Trim() + "','"
                                        + dtPatient.Rows[0]["AlergyText"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["AutoRefill"].ToString().Replace("'", "''").Trim() + "','"
                                        + dtPatient.Rows[0]["DrugEducation"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["IsIDPDrug"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["DrivingLicence"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["Reference"].ToString().Replace("'", "''").Trim()
                                        + "','0','0','0','0','0','" + dtPatient.Rows[0]["DeliveryType"].ToString().Replace("'", "''").Trim() + "','" + dtPatient.Rows[0]["IsPrintOnMar"].ToString().Replace("'", "''").Trim()
                                        + "','" + dtPatient.Rows[0]["labellanguagetype"].ToString().Replace("'", "''").Trim() + "'); select scope_identity();";

                    #endregion

                    // GetData runs the insert and returns the identity as a one-row table; getting
                    // no row back counts as failure.
                    dt = GARLADOR.BLL.DB.GetData(PatientQuery);

                    if (dt.Rows.Count > 0)
                        PatientID = dt.Rows[0][0].ToString().Trim();
                    else
                        return "0";
                }
                catch (Exception exAdd)
                {
                    // Any failure while adding the patient returns 0 before any child rows are
                    // written.
                    Errorlog.WriteError("PatientCentralSearch", "SavePatientInfo - Add Patient Info", exAdd.Message, exAdd);
                    return "0";
                }
                #endregion

                #region "Patient Allergy"

                #region "Save Data"
                // Child sections run only when a patient ID exists and the source table has rows.
                if (PatientID.Trim() != "0" && dtAllergy.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtAllergy.Rows)
                    {
                        try
                        {
                            // Drug allergies, type 2, are re-linked to the local rx_drug row with
                            // the same NDC, ignoring dashes. If the local database has no such
                            // drug, the allergy is kept as type 3 with AlergyID 0 and only its
                            // text.
                            if (dr["AlergyType"].ToString().Replace("'", "''").Trim() == "2")
                            {
                                DataTable dtDrugCode = GARLADOR.BLL.DB.GetData("select recordid from rx_drug  where replace(isnull(NDC_ProductID,'0'),'-','')='" + dr["AlergyID"].ToString().Replace("-", "").Replace("'", "''").Trim() + "'");
                                if (dtDrugCode.Rows.Count > 0)
                                {
                                    GARLADOR.BLL.DB.GetData("insert into Rx_PatientAlergyMaster(PatientID,AlergyText,AlergyID,AlergyType) "
                                            + " values('" + PatientID + "','" + dr["AlergyText"].ToString().Replace("'", "''").Trim() + "','" + dtDrugCode.Rows[0]["recordid"].ToString().Replace("'", "''").Trim() + "','" + dr["AlergyType"].ToString().Replace("'", "''").Trim() + "')");
                                }
                                else
                                {
                                    GARLADOR.BLL.DB.GetData("insert into Rx_PatientAlergyMaster(PatientID,AlergyText,AlergyID,AlergyType) "
                                            + " values('" + PatientID + "','" + dr["AlergyText"].ToString().Replace("'", "''").Trim() + "','0','3')");
                                }
                            }
                            else
                            {
                                // Other types keep their AlergyID and type unchanged.
                                GARLADOR.BLL.DB.GetData("insert into Rx_PatientAlergyMaster(PatientID,AlergyText,AlergyID,AlergyType) "
                                            + " values('" + PatientID + "','" + dr["AlergyText"].ToString().Replace("'", "''").Trim() + "','" + dr["AlergyID"].ToString().Replace("'", "''").Trim() + "','" + dr["AlergyType"].ToString().Replace("'", "''").Trim() + "')");
                            }
                        }
                        catch (Exception exAdd)
                        {
                            // A failed allergy row is logged and the loop continues with the next
                            // row.
                            Errorlog.WriteError("PatientCentralSearch", "SavePatientInfo - Add Patient Allergy", exAdd.Message, exAdd);
                        }
                    }
                }
                #endregion

                #endregion

                #region "Header Employer"

                #region "Save Data"
                if (PatientID.Trim() != "0" && dtEmp.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtEmp.Rows)
                    {
                        try
                        {
                            // Employer rows are copied under the new PatientID with dashes removed
                            // from phone and fax, and both timestamps set to the current time.
                            string query = "INSERT INTO dbo.RX_Employer(PatientID,EmployerID,EmployerName, "
                                + "PName,[Address],City,[State],Zip,Phone,Fax,Emailid,ClaimRefID_InjuryDescription, "
                                + " InjuryDate,[Status],Remark,Createddate,Modifieddate,EmployerContactName,CarrierId,BillingEntityTypeIndicator) "
                                + " values('" + PatientID
                                + "','" + dr["EmployerID"].ToString().Replace("'", "''").Trim()
                                + "','" + dr["EmployerName"].ToString().Replace("'", "''").Trim()
                                + "','" + dr["PName"].ToString().Replace("'", "''").Trim()
                                + "','" + dr["Address"].ToString().Replace("'", "''").Trim() + "','"
                                + dr["City"].ToString().Replace("'", "''").Trim() + "','"
                                + dr["State"].ToString().Replace("'", "''").Trim() + "','"
                                + dr["Zip"].ToString().Replace("'", "''").Trim() + "','"
                                + dr["Phone"].ToString().Replace("-", "").Replace("'", "''").Trim() + "','"
                                + dr["Fax"].ToString().Replace("-", "").Replace("'", "''").Trim() + "','"
                                + dr["Emailid"].ToString().Replace("'", "''").Trim() + "','"
                                + dr["ClaimRefID_InjuryDescription"].ToString().Replace("'", "''").Trim() + "','"
                                + dr["InjuryDate"].ToString().Replace("'", "''").Trim() + "','"
                                + dr["Status"].ToString().Replace("'", "''").Trim() + "','"
                                + dr["Remark"].ToString().Replace("'", "''").Trim()
                                + "',getdate(),getdate(),'"
                                + dr["EmployerContactName"].ToString().Replace("'", "''").Trim() + "','"
                                + dr["CarrierId"].ToString().Replace("'", "''").Trim() + "','"
                                + dr["BillingEntityTypeIndicator"].ToString().Replace("'", "''").Trim()
                                + "')";

                            GARLADOR.BLL.DB.GetData(query);
                        }
                        catch (Exception exAdd)
                        {
                            Errorlog.WriteError("PatientCentralSearch", "SavePatientInfo - Add Patient Employer", exAdd.Message, exAdd);
                        }
                    }
                }
                #endregion

                #endregion

                #region "Header Family"

                #region "Save Data"
                if (PatientID.Trim() != "0" && dtFamily.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtFamily.Rows)
                    {
                        try
                        {
                            // The family row is inserted first and its new id is read back through
                            // scope_identity.
                            string query = "insert into RX_PatientFamily(FamilyID,FMName,[Address], "
                                    + "City,[State],Zip,Phone,Work_Phone,Cell_Phone,LocationCode,Gender,LabelLanguage,Fax, "
                                    + " MaritalStatus,EmailID,Remark,[Status],Createddate) "
                                    + " values('" + dr["FamilyID"].ToString().Replace("'", "''").Trim()
                                    + "','" + dr["FMName"].ToString().Replace("'", "''").Trim()
                                    + "','" + dr["Address"].ToString().Replace("'", "''").Trim()
                                    + "','" + dr["City"].ToString().Replace("'", "''").Trim()
                                    + "','" + dr["State"].ToString().Replace("'", "''").Trim()
                                    + "','" + dr["Zip"].ToString().Replace("'", "''").Trim()
                                    + "','" + dr["Phone"].ToString().Replace("'", "''").Trim()
                                    + "','" + dr["Work_Phone"].ToString().Replace("'", "''").Trim()
                                    + "','" + dr["Cell_Phone"].ToString().Replace("'", "''").Trim()
                                    + "','" + dr["LocationCode"].ToString().Replace("'", "''").Trim()
                                    + "','" + dr["Gender"].ToString().Replace("'", "''").Trim()
                                    + "','" + dr["LabelLanguage"].ToString().Replace("'", "''").Trim()
                                    + "','" + dr["Fax"].ToString().Replace("'", "''").Trim()
                                    + "','" + dr["MaritalStatus"].ToString().Replace("'", "''").Trim()
                                    + "','" + dr["EmailID"].ToString().Replace("'", "''").Trim()
                                    + "','" + dr["Remark"].ToString().Replace("'", "''").Trim()
                                    + "','" + dr["Status"].ToString().Replace("'", "''").Trim() + "',getdate()); select scope_identity()";


                            DataTable dtFamilyID = GARLADOR.BLL.DB.GetData(query);
                            if (dtFamilyID.Rows.Count > 0)
                            {
                                // The new patient is then pointed at this family, replacing the 0
                                // written by the patient insert, and registered as its primary
                                // member with status 1.
                                GARLADOR.BLL.DB.GetData("update rx_patient set familyid='" + dtFamilyID.Rows[0][0].ToString().Trim() + "' where recordid=" + PatientID.Trim());

                                GARLADOR.BLL.DB.GetData("insert into RX_PatientFamilyMem(FamilyID,[Status],Createddate,PatientID,IsPrimaryMember) "
                                    + " values('" + dtFamilyID.Rows[0][0].ToString().Trim() + "','1',getdate(),'" + PatientID.ToString().Trim() + "','1')");
                            }
                        }
                        catch (Exception exAdd)
                        {
                            Errorlog.WriteError("PatientCentralSearch", "SavePatientInfo - Add Patient Family Info", exAdd.Message, exAdd);
                        }
                    }
                }
                #endregion

                #endregion

                #region "Header Billing"

                #region "Save Data"
                if (PatientID.Trim() != "0" && dtBillInfo.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtBillInfo.Rows)
                    {
                        try
                        {
                            // Blank Status and Primary default to 1, and a blank expiry date
                            // defaults to the application's current date in MM/dd/yyyy.
                            // ChargeAccGroup is always written as 0.
                            string Status = dr["Status"].ToString().Replace("'", "''").Trim() == "" ? "1" : dr["Status"].ToString().Replace("'", "''").Trim();
                            string IsPrimary = dr["Primary"].ToString().Replace("'", "''").Trim() == "" ? "1" : dr["Primary"].ToString().Replace("'", "''").Trim();
                            string ExpDate = dr["ExpDate"].ToString().Replace("'", "''").Trim() == "" ? GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") : dr["ExpDate"].ToString().Replace("'", "''").Trim();

                            string query = "insert into rx_billing(ChargeAccGroup,PatientID,PName,Address,City,State,Zip,Phone, "
                                + " EmailID,CreditCard,CvvNo, Exp_Date,BillingMode,Remark,Status,Description,IsPrimary) "
                                + " values('0','" + PatientID + "','" + dr["PName"].ToString().Replace("'", "''").Trim() + "','"
                                + dr["Address"].ToString().Replace("'", "''").Trim() + "','"
                                + dr["City"].ToString().Replace("'", "''").Trim() + "','"
                                + dr["state"].ToString().Replace("'", "''").Trim() + "','"
                                + dr["Zip"].ToString().Replace("'", "''").Trim() + "','"
                                + dr["Phone"].ToString().Replace("'", "''").Trim() + "','"
                                + dr["Email"].ToString().Replace("'", "''").Trim() + "','"
                                + dr["CreditCardNo"].ToString().Replace("'", "''").Trim() + "','"
                                + dr["CvvNo"].ToString().Replace("'", "''").Trim() + "','"
                                + ExpDate.Trim() + "','"
                                + dr["BillingTypeQualifier"].ToString().Replace("'", "''").Trim() + "','"
                                + dr["Remark"].ToString().Replace("'", "''").Trim() + "','"
                                + Status + "','"
                                + dr["Description"].ToString().Replace("'", "''").Trim() + "','"
                                + IsPrimary + "')";

                            GARLADOR.BLL.DB.GetData(query);
                        }
                        catch (Exception exAdd)
                        {
                            Errorlog.WriteError("PatientCentralSearch", "SavePatientInfo - Add Billing Account Info", exAdd.Message, exAdd);
                        }
                    }
                }
                #endregion

                #endregion

                #region "Header Insurance Plan"

                #region "Save Data"
                if (PatientID.Trim() != "0" && dtInsurance.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtInsurance.Rows)
                    {
                        try
                        {
                            // The plan is resolved to a local rx_insurance record by BIN and PCN;
                            // a result of 0 skips the row.
                            string PlanID = SearchPlanMaster(dr);

                            if (PlanID != "0" && PatientID.Trim() != "0")
                            {
                                // Only plan type, card, person code, relation, group, cardholder
                                // and remark are copied. Status and Active are set to 1 and the
                                // remaining columns are left empty.
                                string query = "insert into RX_InsurancePlan(PatientID,Plan_ID,PName,PlanName,Primaryplan,CardID,PersonCode,Relation,GroupNo,"
                                            + "Cardholder_Name,Remark,Status,Active,InsurancePlanID,BIN,PCH,FacilityID,Dept_Eig,OP_ID_quali,Copay_Per_Brand,"
                                            + "Copay_Per_Gen,Seconday_Plan,OP_ID,MedigapID,PatientPlanCode,Home_Plan,"
                                            + "Createddate,Modifieddate,CouponType,CouponNumber,CouponvalueAmount,MedicadState,ProviderAssignment,MedicadId,Agency) "
                                            + " values('" + PatientID + "','" + PlanID + "','','','" + dr["PlanType"].ToString().Replace("'", "''").Trim() + "','"
                                            + dr["CardID"].ToString().Replace("'", "''").Trim() + "','"
                                            + dr["PersonCode"].ToString().Replace("'", "''").Trim() + "','"
                                            + dr["Relation"].ToString().Replace("'", "''").Trim() + "','"
                                            + dr["GroupNo"].ToString().Replace("'", "''").Trim() + "','"
                                            + dr["CardHolderName"].ToString().Replace("'", "''").Trim() + "','"
                                            + dr["Remark"].ToString().Replace("'", "''").Trim()
                                            + "','1','1','','','','','','','','','','','','','','','','','','','','','','')";

                                GARLADOR.BLL.DB.GetData(query);
                            }
                        }
                        catch (Exception exAdd)
                        {
                            Errorlog.WriteError("PatientCentralSearch", "SavePatientInfo - Add Insurance Plan Info", exAdd.Message, exAdd);
                        }
                    }
                }
                #endregion

                #endregion

                // This is reached only after a successful patient insert, so the returned value is
                // the new RecordID.
                return PatientID;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Arrow;
                Errorlog.WriteError("PatientCentralSearch", "SavePatientInfo", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return "0";
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
       
        /// <summary>
        /// Returns the RecordID of the local plan whose Plan_Bin and Processor_Control match the
        /// row's Bin and PCN, taking the first if several match. With no match, it inserts a new
        /// active plan with that BIN, PCN, plan code and name and returns the new id. It returns 0
        /// for a null row, an insert that yields no id, or an exception, which is also shown to the
        /// user.
        /// </summary>
        public string SearchPlanMaster(DataRow dr)
        {
            try
            {
                if (dr == null)
                    return "0";

                string PlanID = "0";
                DataTable dt = GARLADOR.BLL.DB.GetData("select RecordID from rx_insurance where Plan_Bin = '" + dr["Bin"].ToString().Trim().Replace("'", "''") + "' and Processor_Control ='" + dr["PCN"].ToString().Trim().Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    PlanID = dt.Rows[0]["Recordid"].ToString().Trim();
                }
                else
                {
                    DataTable dtIns = GARLADOR.BLL.DB.GetData("INSERT INTO RX_Insurance(Phone,Plan_Bin,Processor_Control,Status,Active,Created_Date,Modified_Date,"
                          + "InsuranceID,PlanCode,PlanName,Address,Fax,Alt_Phone_1,EmailID,Provider_ID,Pharmacy_No,Software_Vendor_Id,Precriber_ID_To_Transmit,"
                          + "Cash_Plan,NCPDP_Version,[340B_Plan_Type],Remark,MedicaidAgencyNo,MedicaidSubrogationInternalControlNo,Provider_ID_Qualifier,"
                          + "Multiple_Claim_Transmittals,IsEVP) values('',"
                          + "'" + dr["Bin"].ToString().Replace("'", "''").Trim() + "',"
                          + "'" + dr["PCN"].ToString().Replace("'", "''").Trim() + "',"
                          + "'1','1',getdate(),getdate(),'',"
                          + "'" + dr["PlanCode"].ToString().Replace("'", "''").Trim() + "',"
                          + "'" + dr["PlanName"].ToString().Replace("'", "''").Trim() + "',"
                          + "'','','','','','','','','','','','','','','0','0','0');select scope_identity();");
                    if (dtIns.Rows.Count > 0)
                    {
                        PlanID = dtIns.Rows[0][0].ToString().Trim();
                    }
                }
                return PlanID;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PatientCentralSearch", "SearchExistingPharmacy", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return "0";
            }
        }

        /// <summary>
        /// Enter and Leave reuse the mouse handlers, so keyboard focus gets the same highlight as
        /// hovering. The designer wires these handlers to Search, Cancel, Import Patient, View
        /// Profile and Back, so sender is always a Button.
        /// </summary>
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            btnCancel_MouseEnter(sender, e);
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            // MouseHoverSelect is given the button that raised the event, so one handler serves
            // all five buttons.
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Passing the button's own Enabled value to EnabledButton returns it to its normal
            // look.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Imports the checked prescription from the store it was listed from. The patient is
        /// imported first in silent mode, so an existing local match is reused. That call closes
        /// the connection, which is why MyConnect runs again before the Rx is requested. Each Rx id
        /// is then requested from the service as a TransferRx message and saved, and the unread
        /// transfer count is refreshed.
        /// </summary>
        private void btnImportRx_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                string RxID = ClsGeneral.GetCheckedDetail(dgvRxList, "select", "Rxid");

                if (RxID.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Record selected..!!");
                    btnSearch.Focus(); btnSearch.Select();
                    return;
                }

                string StoreNCPDP = ClsGeneral.GetCheckedDetail(dgvRxList, "select", "StoreNCPDPID");
                string StoreName = ClsGeneral.GetCheckedDetail(dgvRxList, "select", "StoreName");
                string PatientID = ClsGeneral.GetCheckedDetail(dgvRxList, "select", "PatientID");

                // The returned patient ID is not used here; this call only makes sure the patient
                // exists locally.
                ImportPatientFromStore(PatientID, StoreNCPDP,false);

                #region "Query"
                MyConnect();

                if (proxy == null)
                {
                    context = new InstanceContext(this);
                    proxy = new GARLADORServiceClient(context);
                }
                #endregion
              
                string[] RxArray = RxID.Split(',');
                foreach (string rID in RxArray)
                {
                    #region "Get Rx Data"
                    // Passes this pharmacy's NCPDP as the destination, the pharmacist name as the
                    // user, the Rx id, and the source store's NCPDP.
                    string strInterStoreMsg = proxy.GetInterStoreClientData("TransferRx", GlobalData.GlobalVariables.PharmacyNCPDP, GlobalData.GlobalVariables.RPHName, rID, StoreNCPDP);
                    #endregion

                    // A reply containing the text Message is treated as the XML transfer message;
                    // any other reply is shown to the user as is.
                    if (strInterStoreMsg.Contains("Message"))
                    {
                        #region "Save RX message read from intertore database"
                        if (!ExtractAndSaveTransferInRxMsg(strInterStoreMsg, StoreNCPDP))
                        {
                            Validation.v.MsgBox("Rx# transfer In failed..!!");
                            // A failed save is reported for this Rx, and the loop moves on to the
                            // next one.
                            continue;
                        }
                        #endregion

                        // IStoreTransferInCount is recomputed as the number of
                        // InterStore_TransferRx rows not yet read, so it includes the row just
                        // saved.
                        GARLADOR.BLL.DB.GetData("update rx_countrx set IStoreTransferInCount =(SELECT count(recordid) from InterStore_TransferRx where isnull(isread,0)=0)");

                        Validation.v.MsgBox("Rx# transfer In Successfully...");
                    }
                    else
                    {
                        Validation.v.MsgBox(strInterStoreMsg);
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Arrow;
                GARLADOR.BLL.Errorlog.WriteError("PatientCentralSearch", "btnImportRx_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Disconnect(false);
                Cursor = Cursors.Arrow;
                btnSearch.Focus(); btnSearch.Select();
            }
        }

        /// <summary>
        /// Deserializes the XML into a Message, decodes its EDIFACT body into segment objects, and
        /// reads patient, prescriber, pharmacy and drug text from them by reflection. It then
        /// stores the whole XML in InterStore_TransferRx with IsRead 0. A MessageID that is already
        /// stored is not stored again, and a blank MessageID stores nothing; both cases still
        /// return true. Returns false for blank input, a failed insert or any parse error.
        /// </summary>
        public bool ExtractAndSaveTransferInRxMsg(string XmlString, string FromNCPDP)
        {
            try
            {
                #region "Get Data from EDIFACT"
                string PharmacyName = "";
                string PatientType = "";
                String MsgSentTime = "";
                string MessageID = "";
                string PatientName = "";
                string PrescriberName = "";
                string Drugname = "";

                // Blank input returns false before anything is parsed.
                if (XmlString.Trim() == "") return false;

                #region "Get File from Intertore Database"
                // objDeserialise and _Message are form fields that every call overwrites.
                objDeserialise = new GARLADOR.InterStore.DeserialiseXMLtoObject();
                _Message = new GARLADOR.InterStore.Classes.Message();
                _Message = (GARLADOR.InterStore.Classes.Message)objDeserialise.ReadXMLHeaderString(XmlString.Trim());

                #endregion

                #region "Save Messages"

                // Null header fields become empty strings through CheckClassInitialise.
                var MsgID = CheckClassInitialise(_Message.Header.MessageID);
                MsgSentTime = CheckClassInitialise(_Message.Header.SentTime);

                // The body is decoded with DecodeFrom64 before ExtractSegmentRequest splits it
                // into one object per segment.
                ArrayList aList = GARLADOR.InterStore.ClsGeneral.ExtractSegmentRequest(GARLADOR.ClsGeneral.DecodeFrom64(_Message.Body.EDIFACTMessage));

             
                foreach (object o in aList)
                {
                    // Segments are of different classes, so each value is read by property name.
                    // GetProperty returns null for a name the class lacks, and the GetValue call
                    // after it then throws, which ends in the outer catch.
                    PropertyInfo property = o.GetType().GetProperty("_SegmentCode");
                    string SegmentCode = property.GetValue(o, null) == null ? string.Empty : property.GetValue(o, null).ToString().Trim();


                    #region "Transfer Detail"
                    // The UIH reference number goes into MessageID, but the duplicate check below
                    // uses the header MsgID.
                    if (SegmentCode.Trim() == "UIH")
                    {
                        property = o.GetType().GetProperty("MessageReferenceNumber");
                        MessageID = property.GetValue(o, null) == null ? string.Empty : property.GetValue(o, null).ToString().Trim();
                    }
                    #endregion

                    #region "Header Patient"
                    if (SegmentCode.Trim() == "PTT")
                    {
                        #region Patient Name
                        // Names are built as last name, comma, first name: PartyName A and
                        // FirstName B give A, B, and an empty first name leaves A followed by a
                        // comma and space.
                        property = o.GetType().GetProperty("PartyName");
                        PatientName = property.GetValue(o, null) == null ? string.Empty : property.GetValue(o, null).ToString().Trim();

                        property = o.GetType().GetProperty("FirstName");
                        PatientName = PatientName + ", " + (property.GetValue(o, null) == null ? string.Empty : property.GetValue(o, null).ToString().Trim());

                        property = o.GetType().GetProperty("PatientType");
                        PatientType = property.GetValue(o, null) == null ? string.Empty : property.GetValue(o, null).ToString().Trim();
                        #endregion

                    }
                    #endregion

                    #region "Sending Provider Information"
                    else if (SegmentCode.Trim() == "PVD")
                    {
                        property = o.GetType().GetProperty("ProviderCoded");
                        string PVDCode = property.GetValue(o, null) == null ? string.Empty : property.GetValue(o, null).ToString().Trim();
                        // PC marks the prescriber and P2 the sending pharmacy; other provider
                        // codes are ignored.
                        if (PVDCode == "PC")
                        {
                            property = o.GetType().GetProperty("PartyName");
                            PrescriberName = property.GetValue(o, null) == null ? string.Empty : property.GetValue(o, null).ToString().Trim();

                            property = o.GetType().GetProperty("FirstName");
                            PrescriberName = PrescriberName + ", " + (property.GetValue(o, null) == null ? string.Empty : property.GetValue(o, null).ToString().Trim());
                        }
                        if (PVDCode == "P2")
                        {
                            property = o.GetType().GetProperty("PharmacyStoreName");
                            PharmacyName = property.GetValue(o, null) == null ? string.Empty : property.GetValue(o, null).ToString().Trim();
                        }
                    }
                    #endregion

                    #region "Drug"
                    else if (SegmentCode.Trim() == "DRU")
                    {
                        #region Drug Information
                        property = o.GetType().GetProperty("ItemDescription");
                        Drugname = property.GetValue(o, null) == null ? string.Empty : property.GetValue(o, null).ToString().Trim();

                        // When ItemDescription is empty, the name is joined from three description
                        // parts with no separator, so parts X, Y and Z give XYZ.
                        if (Drugname == "")
                        {
                            #region "Drug Format"
                            property = o.GetType().GetProperty("DrugItemDescription");
                            Drugname = property.GetValue(o, null) == null ? string.Empty : property.GetValue(o, null).ToString().Trim();

                            property = o.GetType().GetProperty("DrugLongNameItemDescription");
                            Drugname += property.GetValue(o, null) == null ? string.Empty : property.GetValue(o, null).ToString().Trim();

                            property = o.GetType().GetProperty("StrengthItemDescription");
                            Drugname += property.GetValue(o, null) == null ? string.Empty : property.GetValue(o, null).ToString().Trim();
                            #endregion
                        }
                        #endregion
                    }
                    #endregion
                }

                try
                {
                    #region "Save Data"
                    // The header MessageID is the key: a blank one skips the insert, and one
                    // already in InterStore_TransferRx is not inserted twice.
                    if (MsgID.Trim() != "")
                    {
                        DataTable dtCheck = GARLADOR.BLL.DB.GetData("select RecordID from InterStore_TransferRx where MessageID='" + MsgID.Replace("'", "''").Trim() + "'");

                        if (dtCheck.Rows.Count <= 0)
                        {
                            GARLADOR.BLL.DB.GetData("insert into InterStore_TransferRx(FromNcpdp,FromPharmacy,SentTime,MessageID,MsgType,PatientType,PatientName, "
                                    + "PrescriberName,DrugName,message,CreatedDate,IsRead) "
                                    + "values('" + FromNCPDP.Replace("'", "''") + "','" + PharmacyName.Replace("'", "''").Trim() + "'," +
                                    "'" + MsgSentTime.Replace("'", "''").Trim() + "'," + "'" + MsgID.Replace("'", "''").Trim() + "',"
                                    + "'TransferRx','" + PatientType.Replace("'", "''") + "','" + PatientName.Replace("'", "''").Trim() + "','" + PrescriberName.Replace("'", "''").Trim() + "','" + Drugname.Replace("'", "''").Trim() + "','" + XmlString.Replace("'", "''").Trim() + "',getdate(),'0')");
                        }
                    }
                    #endregion
                }
                catch (Exception exICC)
                {
                    // A failed insert is logged and reported as false, so the caller shows the
                    // transfer-failed message.
                    Errorlog.WriteError("InterStoreTransferRx", "SaveMessage", exICC.Message, exICC);
                    return false;
                }

                #endregion
                #endregion

                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InterStoreTransferRx", "ExtractAndSaveTransferInRxMsg", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Turns null into an empty string and trims any other value.
        /// </summary>
        public string CheckClassInitialise(string Field)
        {
            if (Field == null)
            { return ""; }
            return Field.ToString().Trim();
        }

        /// <summary>
        /// Applies the same single-check rule as dgvList_CellClick to the prescription grid, so
        /// Import Rx sees at most one checked Rxid.
        /// </summary>
        private void dgvRxList_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                #region "Deselect of all "
                foreach (DataGridViewRow dr in dgvRxList.Rows)
                {
                    if (Convert.ToBoolean(dgvRxList.Rows[dr.Index].Cells["select"].Value) == true)
                    {
                        dgvRxList.Rows[dr.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvRxList.Rows[dr.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvRxList.Rows[dr.Index].Cells["select"].Value = false;
                    }
                }
                #endregion

                dgvRxList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvRxList.Rows[e.RowIndex].Cells["select"].Value);
            }
        }

                #endregion

        /// <summary>
        /// The date picker is enabled only while DOB is checked. btnSearch adds the DOB filter only
        /// when the box is checked, whatever the picker shows.
        /// </summary>
        private void chkDOB_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDOB.Checked)
                DtpDOB.Enabled = true;
            else
                DtpDOB.Enabled = false;
        }

        /// <summary>
        /// Deserializer and last parsed message, shared by calls to ExtractAndSaveTransferInRxMsg
        /// and replaced on each call.
        /// </summary>
        GARLADOR.InterStore.DeserialiseXMLtoObject objDeserialise;
        GARLADOR.InterStore.Classes.Message _Message = null;

        /// <summary>
        /// Applies the shared sorting setup on header clicks; the empty catch ignores any exception
        /// it throws.
        /// </summary>
        private void dgvPatient_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvPatient);
            }
            catch { }
        }
    }
}
