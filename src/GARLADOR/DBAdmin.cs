/*
 * A Windows Forms admin screen that runs ad hoc SQL against the local database and manages a queue
 * of update queries for client sites, which are kept on a separate server database. On load it
 * reads that server's encoded connection string from module configuration into
 * ServerConnectionString and fills the saved-query, client and e-mail lists. Every server-side
 * handler afterwards uses that field, and several refuse to run while it is empty. Queued queries
 * go into SelnoRaDBQueries, one SelnoRaDBExecuted row is created per active client, and rows are
 * then switched active per client. A second tab mails a version notice to the checked clients and
 * copies a database backup file.
 */
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using GARLADOR.BLL;
using System.IO;
using GARLADOR.ClaimProcess;

namespace GARLADOR
{
    public partial class DBAdmin : Form
    {
        /// <summary>
        /// Holds whichever table was loaded last. FillAllCombo sets it to the saved-query list
        /// bound to comboBox1, and button2_Click replaces it with an ad hoc select result bound to
        /// the grid.
        /// </summary>
        private DataTable Dt = null;
        /// <summary>
        /// Decoded connection string for the server that holds clients and queued queries. It stays
        /// "" when no NursingHome row exists, and the insert, version and update handlers check for
        /// that before writing.
        /// </summary>
        private string ServerConnectionString = "";
        public DBAdmin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ServerConnectionString is assigned before FillAllClientCombo because that method queries
        /// the server with it. The two filter combos are set to index 0 ("All") last, so
        /// button7_Click starts unfiltered.
        /// </summary>
        private void DBAdmin_Load(object sender, EventArgs e)
        {
            this.Icon = BelmeRix.Properties.Resources.logo;
            DataTable dt1 = DB.GetData("Select otherinfo from dbo.mModuleConfig where modulename = 'NursingHome'");
            // Only the first column of the first row is used. It is stored encoded and passes
            // through ClsGeneral.DecodePassword before use.
            if (dt1.Rows.Count > 0) ServerConnectionString = ClsGeneral.DecodePassword(dt1.Rows[0][0].ToString());

            FillAllCombo();
            FillAllClientCombo();

            ClsGeneral.Theme = new CuurentTheme();

            LoadEmailList();

            cmbExecuted.SelectedIndex = 0;
            cmbActive.SelectedIndex = 0;
        }

        /// <summary>
        /// Binds the local ClientEmailList table to dgvEmail and passes "Select" as a column name
        /// to DgvSetting. The select, unselect and e-mail handlers later read and write a cell of
        /// that name in every row.
        /// </summary>
        private void LoadEmailList()
        {
            try
            {
                DataTable dt = DB.GetData("select * from ClientEmailList");
                dgvEmail.DataSource = dt;
                ClsGeneral.DgvSetting(dgvEmail, true, "", "Select");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Lists only active clients, ordered by name, then inserts a placeholder row at index 0
        /// with NCPDP "0" and the text "All Client". AcceptChanges marks the inserted row as
        /// unchanged. Handlers treat index 0 as "no specific client": button7_Click drops the NCPDP
        /// filter, while btnInsert_Click and button8_Click reject it.
        /// </summary>
        private void FillAllClientCombo()
        {
            DataTable dt = DB.GetData("select NCPDP,ClientName from [SelnoRaClients] where isnull(active,0)=1 order by ClientName", ServerConnectionString);
            DataRow dr = dt.NewRow();
            dt.Rows.InsertAt(dr, 0);
            dt.Rows[0][0] = "0";
            dt.Rows[0][1] = "All Client";
            dt.AcceptChanges();
            this.cmbClient.DataSource = dt;
            this.cmbClient.DisplayMember = "ClientName";
            this.cmbClient.ValueMember = "NCPDP";
        }

        /// <summary>
        /// The display member is the query name and the value member is the SQL text itself. This
        /// lets button1_Click copy SelectedValue straight into txtQuery without a lookup.
        /// </summary>
        private void FillAllCombo()
        {   
            Dt = DB.GetData("select QueryName, Query from mQuery");
            this.comboBox1.DataSource = Dt;
            this.comboBox1.DisplayMember = "QueryName";
            this.comboBox1.ValueMember = "Query";
        }

        /// <summary>
        /// Runs txtQuery against the local database. With chkIsNonQuery unchecked, the result is
        /// bound to the grid and its row count goes to lblTotal, so 25 rows shows "25". With it
        /// checked, DB.SetData runs the text and no count is shown. lblTotal is reset to "0" first
        /// so a failed run does not leave an old count visible.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (txtQuery.Text.Trim() == "") return;

            lblTotal.Text = "0";
            try
            {
                if (!this.chkIsNonQuery.Checked)
                {
                    Dt = DB.GetData(txtQuery.Text);
                    this.dataGridView1.DataSource = Dt;
                    lblTotal.Text = Dt.Rows.Count.ToString();
                }
                else
                {
                    SqlCommand com = new SqlCommand(txtQuery.Text);
                    DB.SetData(com);
                    MessageBox.Show("Executed Successfully..!!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the chosen saved query into the editor. The mode is picked by whether the
        /// upper-cased text contains "SELECT" anywhere: "update t set a=(select 1)" also unchecks
        /// chkIsNonQuery.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.comboBox1.SelectedValue == null) return;
            txtQuery.Text = this.comboBox1.SelectedValue.ToString();
            if (txtQuery.Text.ToUpper().Contains("SELECT")) chkIsNonQuery.Checked = false;
            else chkIsNonQuery.Checked = true;
            this.button2.Focus();

        }

        /// <summary>
        /// Reapplies the same SELECT test whenever focus leaves the editor, so hand-edited text
        /// resets the checkbox. Focus then moves to the Execute button.
        /// </summary>
        private void txtQuery_Leave(object sender, EventArgs e)
        {
            if (txtQuery.Text.ToUpper().Contains("SELECT")) chkIsNonQuery.Checked = false;
            else chkIsNonQuery.Checked = true;
            this.button2.Focus();
        }

        /// <summary>
        /// Both the name and the query text must be non-blank. Single quotes in the query are
        /// doubled before it is passed to ReturnInsertQuery; the name is passed as typed. After a
        /// successful insert, FillAllCombo rebinds comboBox1 so the new entry can be picked at
        /// once.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtQueryName.Text.Trim() == "")
                {
                    MessageBox.Show("Query Name..??");
                    return;
                }

                if (txtQuery.Text.Trim() == "")
                {
                    MessageBox.Show("Query ..??");
                    return;
                }

                string sql = ClsGeneral.ReturnInsertQuery("mQuery", new string[] { "QueryName", txtQueryName.Text, "false", "Query", txtQuery.Text.Replace("'","''"), "false" });
                SqlCommand com = new SqlCommand(sql);
                DB.SetData(com);
                MessageBox.Show("Executed Successfully..!!");
                txtQueryName.Text = "";
                txtQuery.Text = "";
                FillAllCombo();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Encodes the editor text with EncodePassword into textBox2; btnDecrypt runs
        /// DecodePassword in the other direction.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (txtQuery.Text.Trim() == "")
            {
                MessageBox.Show("No Text found..??");
                txtQuery.Focus();
                txtQuery.Select();
            }
            else
                textBox2.Text = ClsGeneral.EncodePassword(txtQuery.Text);
        }

        /// <summary>
        /// Same as button4_Click but uses ClsGeneral.Encrypt; btnDecrypt2 uses Decrypt to go from
        /// textBox2 back to txtQuery.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (txtQuery.Text.Trim() == "")
            {
                MessageBox.Show("No Text found..??");
                txtQuery.Focus();
                txtQuery.Select();
            }
            else
                textBox2.Text = ClsGeneral.Encrypt(txtQuery.Text);
        }

        /// <summary>
        /// Reads from textBox2 and writes the decoded text into txtQuery, the reverse direction of
        /// button4_Click.
        /// </summary>
        private void btnDecrypt_Click(object sender, EventArgs e)
        {
            if (textBox2.Text.Trim() == "")
            {
                MessageBox.Show("No Text found..??");
                textBox2.Focus();
                textBox2.Select();
            }
            else
                txtQuery.Text = ClsGeneral.DecodePassword(textBox2.Text);
        }
        private void btnDecrypt2_Click(object sender, EventArgs e)
        {
            if (textBox2.Text.Trim() == "")
            {
                MessageBox.Show("No Text found..??");
                textBox2.Focus();
                textBox2.Select();
            }
            else
                txtQuery.Text = ClsGeneral.Decrypt(textBox2.Text);
        }

        /// <summary>
        /// Treats the editor text as a raw claim request. A v5010 ClaimBillingProcess is built on
        /// the decoded DSN connection string, the request is extracted and turned into a response,
        /// and each "#_V_S_#" marker is replaced with a comma before the text is shown in a
        /// TestReadData popup.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (txtQuery.Text.Trim() == "")
            {
                MessageBox.Show("No Text found..??");
                txtQuery.Focus();
                txtQuery.Select();
            }
            else
            {
                ClaimBillingProcess clm = new ClaimBillingProcess(BillingType.v5010, ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                ClsGeneral.BackGroundPopup(new TestReadData() { textBox1 = { Text = (clm.WriteResponse(clm.ExtactRequest(txtQuery.Text)).Replace("#_V_S_#", ",")) } });
            }
        }

        /// <summary>
        /// Scans accepted, non-reversed claim transmissions created on or after a fixed cutoff.
        /// Each stored Response is parsed, and its ResponsePricing field
        /// BASISOFREIMBURSEMENTDETERMINATION is read. An RxId is listed when that value is not 06,
        /// 6, 07 or 7, or when parsing it throws. Example: RxIds 10, 11 and 12 with values "06",
        /// "05" and "7" produce "11,". Each listed id is appended, comma-terminated, to the file
        /// "RxID" in append mode, so repeated runs accumulate. txtRxId is rewritten with the whole
        /// list each time.
        /// </summary>
        private void btnGetRxId_Click(object sender, EventArgs e)
        {
            ClaimBillingProcess clm = new ClaimBillingProcess(BillingType.v5010, ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
            TestReadData t = new TestReadData();
            StreamWriter sw = new StreamWriter("RxID", true);
            ShowResponse2 s = new ShowResponse2();

            string RxID = "";
            DataTable dt = DB.GetData("select * from rx_claimtransmission where IsclaimAccepted = 1 and IsReversed = 0 and CreatedDate >= convert(datetime,Convert(Varchar(50),'01/01/2013'))");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                try
                {
                    arr = clm.ExtactResponse(dt.Rows[i]["Response"].ToString());
                    string resp = s.GetFieldResponse(arr, "ResponsePricing", "BASISOFREIMBURSEMENTDETERMINATION", "", false);
                    if (resp.ToString() != "06" && resp.ToString() != "6" && resp.ToString() != "07" && resp.ToString() != "7")
                    {
                        sw.Write(dt.Rows[i]["RxId"].ToString() + ",".ToString());
                        RxID += dt.Rows[i]["RxId"] + ",".ToString();
                        txtRxId.Text = RxID.ToString() + "\r\n";
                    }
                }
                catch
                {
                    sw.Write(dt.Rows[i]["RxId"].ToString() + ",".ToString());
                    RxID += dt.Rows[i]["RxId"] + ",".ToString();
                    txtRxId.Text = RxID.ToString() + "\r\n";
                }
            }
            sw.Close();
        }

        /// <summary>
        /// Checks are made in order: query text, query name, then connection string. The query then
        /// runs once against the test database; only if that succeeds is it stored on the server
        /// and fanned out to clients.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (txtInsertQuery.Text.Trim() == "")
            {
                Validation.v.MsgBox("Invalid Query ..!!");
                txtInsertQuery.Focus();
                txtInsertQuery.Select();
                return;
            }
            else if (txtQueryName.Text.Trim() == "")
            {
                Validation.v.MsgBox("Invalid Query Name..!!");
                txtQueryName.Focus();
                txtQueryName.Select();
                return;
            }
            else if (this.ServerConnectionString == "")
            {
                Validation.v.MsgBox("Invalid Connection String..!!");
                return;
            }
            
            try
            {
                string ID = "0";
                // testingQuery has already shown the error message, so a false result just stops
                // here without saving anything.
                if (!testingQuery(txtInsertQuery.Text.ToString())) return;
                    
                    // Quotes are doubled in both the name and the query. The stored text is the
                    // raw editor text, not the line-ending-normalised copy that testingQuery ran.
                    // The trailing scope_identity select makes GetData return the new RecordID as
                    // one row.
                    string S = "INSERT INTO dbo.SelnoRaDBQueries ([CreatedDate],[Name],[Query]) values (getdate(),'" + txtQueryName.Text.Trim().Replace("'", "''") + "','" + txtInsertQuery.Text.ToString().Replace("'", "''") + "');select scope_identity()";
                    DataTable dt2 = DB.GetData(S, ServerConnectionString);
                    
                    // The query row is already saved at this point. Returning here leaves it with
                    // no SelnoRaDBExecuted rows.
                    if(this.cmbClient.SelectedIndex <= 0)
                    {
                        Validation.v.MsgBox("Invalid Client..!!");
                        cmbClient.Focus();
                        return;
                    }
                    
                    if (dt2.Rows.Count > 0)
                    {
                        ID = dt2.Rows[0][0].ToString();
                        // Creates one pending row (IsExecuted 0, active 0) for every active
                        // client, all pointing at the new query id.
                        SqlCommand insertCom = new SqlCommand("insert into SelnoRaDBExecuted (NCPDP,QueryID,IsExecuted,CreatedDate,active) select NCPDP,@QueryID,0, getdate(),0 from dbo.SelnoRaClients where active=1");
                        insertCom.Parameters.AddWithValue("@QueryID", dt2.Rows[0][0]);
                        ExecuteOnServer(insertCom);
                        // The update is not limited to the new QueryID. It activates every
                        // pending, inactive row for the chosen client's NCPDP and for the fixed
                        // NCPDP also listed in the IN clause, including rows left inactive by
                        // earlier inserts.
                        SqlCommand updateCom = new SqlCommand("update SelnoRaDBExecuted set active = 1 where NCPDP in (@NCPDP,6523456) and IsExecuted=0 and active=0");
                        updateCom.Parameters.AddWithValue("@NCPDP", this.cmbClient.SelectedValue);
                        ExecuteOnServer(updateCom);
                    }

                    Validation.v.MsgBox("Saved Successfully..!!");
                    txtInsertQuery.Text = "";
                    txtQueryName.Text = "";
                    txtInsertQuery.Focus();

                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }


        }

        /// <summary>
        /// Attaches the command to a fresh connection on ServerConnectionString, opens it and runs
        /// a non-query. The using block closes the connection even when execution throws, and the
        /// exception passes on to the caller's catch.
        /// </summary>
        private void ExecuteOnServer(SqlCommand com)
        {
            using (SqlConnection con = new SqlConnection(ServerConnectionString))
            {
                com.Connection = con;
                con.Open();
                com.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns true only when the query runs without an exception on the connection named by
        /// the TestQueryConnection app setting. Non-select statements therefore really execute on
        /// that database. CRLF pairs are protected with a placeholder so they are not doubled, and
        /// a lone LF becomes CRLF: "a\nb\r\nc" becomes "a\r\nb\r\nc". Errors are shown here, so
        /// callers only need to return.
        /// </summary>
        private bool testingQuery(string Query)
        {
            try
            {
                string S = ConfigurationManager.AppSettings["TestQueryConnection"];
                DB.GetData(Query.Replace("\r\n","<$br$>").Replace("\r","\r\n").Replace("\n","\r\n").Replace("<$br$>","\r\n"), S);
                return true;
            }
            catch(Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reuses the DB Change query box as the source of the version text, with quotes doubled,
        /// and writes it into VersionInfo on the server database. The box is cleared only after the
        /// insert succeeds.
        /// </summary>
        private void btnInsertVersionInfo_Click(object sender, EventArgs e)
        {
            if (txtInsertQuery.Text.Trim() == "")
            {
                Validation.v.MsgBox("Invalid Version Info..!!");
                txtInsertQuery.Focus();
                txtInsertQuery.Select();
                return;
            }
            else if (this.ServerConnectionString == "")
            {
                Validation.v.MsgBox("Invalid Connection String..!!");
                return;
            }

            try
            {
                    string S = "INSERT INTO VersionInfo ([CreatedDate],VersionInfo) values (getdate(),'" + txtInsertQuery.Text.ToString().Replace("'", "''")  + "')";                    
                    DB.GetData(S, ServerConnectionString);
                    Validation.v.MsgBox("Version Info Saved Successfully.");
                    txtInsertQuery.Text = "";
                txtInsertQuery.Text = "";
                
            }
            catch
            {

            }
        }

        private void chkIsDelete_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lists queued query rows, joined to client and query names, into dataGridView1. Combo
        /// index 0 means no filter, 1 means value '1' and 2 means value '0'. Example: a specific
        /// client with "Non-Executed" and "All" appends "and E.NCPDP='x'" and "and
        /// isnull(E.IsExecuted,0)='0'". Clients flagged isssclientonly are always excluded in this
        /// branch.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                string Executed = "0";
                string Active = "";
                Cursor.Current = Cursors.WaitCursor;
                string S = "";

                // The else branch, used when no client list is bound, lists every row without any
                // filter, ordered by client name.
                if (this.cmbClient.DataSource != null)
                {
                    S = "";
                    if (cmbExecuted.SelectedIndex == 0) Executed = "";
                    if (cmbExecuted.SelectedIndex == 1) Executed = "1";
                    if (cmbExecuted.SelectedIndex == 2) Executed = "0";

                    if (cmbActive.SelectedIndex == 0) Active = "";
                    if (cmbActive.SelectedIndex == 1) Active = "1";
                    if (cmbActive.SelectedIndex == 2) Active = "0";

                    S = "select row_number() over (order by Q.CreatedDate desc) as 'SNo', C.ClientName,E.NCPDP,Q.[Name] QueryName, convert(bit,isnull(E.IsExecuted,0)) as 'IsExecuted',convert(bit,isnull(E.Active,0)) as 'Active',E.ExecutedDate,E.CreatedDate  from  SelnoRaDBExecuted E left join   dbo.SelnoRaClients C on C.NCPDP = E.NCPDP left join  dbo.SelnoRaDBQueries Q on Q.RecordID = E.QueryID ";
                    S = S + " where isnull(C.isssclientonly,0)=0 ";
                    if(this.cmbClient.SelectedIndex != 0)
                    {
                        S = S + " and E.NCPDP='" + this.cmbClient.SelectedValue.ToString().Trim().Replace("'", "''") + "' ";
                    }

                    if(Active.Trim() != "")
                    {
                        S = S + " and isnull(E.Active,0) ='" + Active + "' ";
                    }

                    if (Executed.Trim() != "")
                    {
                        S = S + " and isnull(E.IsExecuted,0) ='" + Executed + "' ";
                    }

                        DataTable dt1 = DB.GetData(S + " order by CreatedDate desc", ServerConnectionString);
                        // On an empty result the grid keeps its previous contents and only a
                        // message is shown.
                        if (dt1.Rows.Count > 0) this.dataGridView1.DataSource = dt1;
                        else
                        {
                            Cursor.Current = Cursors.Arrow;
                            Validation.v.MsgBox("Record not found.");
                            return;
                        }
                }
                else
                {
                    DataTable dt1 = DB.GetData("select row_number() over (order by Q.CreatedDate desc) as 'SNo',C.ClientName,E.NCPDP,Q.[Name] QueryName, convert(bit,isnull(E.IsExecuted,0)) as 'IsExecuted',convert(bit,isnull(E.Active,0)) as 'Active',E.ExecutedDate,E.CreatedDate, E.NCPDP  from  SelnoRaDBExecuted E left join  dbo.SelnoRaClients C on C.NCPDP = E.NCPDP  left join  dbo.SelnoRaDBQueries Q on Q.RecordID = E.QueryID order by C.ClientName", ServerConnectionString);
                    if (dt1.Rows.Count > 0) this.dataGridView1.DataSource = dt1;
                    else
                    {
                        Cursor.Current = Cursors.Arrow;
                        Validation.v.MsgBox("Record not found.");
                        return;
                    }
                    }

                if (this.dataGridView1.DataSource != null)
                {
                    SetColumnWidth();
                }

                Cursor.Current = Cursors.Arrow;

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Arrow;
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Looks up columns by the aliases used in button7_Click's queries. A missing name throws,
        /// which skips the remaining widths and shows the message.
        /// </summary>
        private void SetColumnWidth()
        {
            try
            {
                dataGridView1.Columns["SNo"].Width = 40;
                dataGridView1.Columns["SNo"].HeaderText = "";

                dataGridView1.Columns["ClientName"].Width = 200;

                dataGridView1.Columns["QueryName"].Width = 250;

                dataGridView1.Columns["IsExecuted"].Width = 80;

                dataGridView1.Columns["Active"].Width = 50;

                dataGridView1.Columns["ExecutedDate"].Width = 180;

                dataGridView1.Columns["CreatedDate"].Width = 180;

                dataGridView1.Columns["NCPDP"].Width = 100;
            }
            catch (Exception Ex)
            {
                Cursor.Current = Cursors.Arrow;
                Validation.v.MsgBox(Ex.Message);
            }

        }

        /// <summary>
        /// Activates every pending, inactive queued query for the chosen client, not just one. The
        /// placeholder row is rejected both by index and by its "0" value, and answering No to the
        /// confirmation aborts.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            if(this.ServerConnectionString == "")
            {
                Validation.v.MsgBox("Invalid Connection String..!!");
                return;
            }
            else if (this.cmbClient.SelectedIndex <= 0)
            {
                Validation.v.MsgBox("Invalid Client..!!");
                cmbClient.Focus();
                return;
            }
            else if(this.cmbClient.SelectedValue.ToString().Trim()=="0")
                {
                    Validation.v.MsgBox("Invalid Client..!!");
                    cmbClient.Focus();
                    return;
                }

            if (Validation.v.MsgBoxWarningYesNo("Contnue Give Update to " + this.cmbClient.Text.ToString().Trim().ToUpper() + " ? ") == DialogResult.No) return;

                try
                {
                    // AddWithValue passes the combo's SelectedValue as @NCPDP, so the IN list here
                    // holds just that one client.
                    SqlCommand updateCom = new SqlCommand("update SelnoRaDBExecuted set active = 1 where NCPDP  in (@NCPDP) and IsExecuted=0 and active=0");
                    updateCom.Parameters.AddWithValue("@NCPDP", this.cmbClient.SelectedValue);
                    ExecuteOnServer(updateCom);
                    Validation.v.MsgBox("saved..!!");
                }
                catch (Exception Ex)
                {
                    Validation.v.MsgBox(Ex.Message);
                }
        }

        private void chkSSClient_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnInsertAutoSP_Click(object sender, EventArgs e)
        {
            
        }
        
        /// <summary>
        /// Rewrites every rx_chargeaccountgroup row, setting creditCard and CvvNo to their
        /// EncodePassword forms. Empty values, and NULLs, which ToString turns into "", are written
        /// back as empty strings. Nothing marks rows as done, so each run encodes whatever the
        /// columns currently hold, including values encoded by an earlier run.
        /// </summary>
        private void btnEncryptAllCreditCardNo_Click(object sender, EventArgs e)
        {
            try
            {
                string cardNumber = "";
                string CvvNo = "";
                DataTable dtCardNumber = DB.GetData("select recordid,creditCard,CvvNo from rx_chargeaccountgroup");
                if (dtCardNumber.Rows.Count > 0)
                {
                    for (int i = 0; i < dtCardNumber.Rows.Count; i++)
                    {
                        string id = dtCardNumber.Rows[i]["recordid"].ToString();
                        if (dtCardNumber.Rows[i]["creditCard"].ToString() != null && dtCardNumber.Rows[i]["creditCard"].ToString() != "")
                        {
                             cardNumber = ClsGeneral.EncodePassword(dtCardNumber.Rows[i]["creditCard"].ToString());
                        }
                        else
                        {
                            cardNumber = dtCardNumber.Rows[i]["creditCard"].ToString();
                        }
                        if (dtCardNumber.Rows[i]["CvvNo"].ToString() != null && dtCardNumber.Rows[i]["CvvNo"].ToString() != "")
                        {
                             CvvNo = ClsGeneral.EncodePassword(dtCardNumber.Rows[i]["CvvNo"].ToString());
                        }
                        else
                        {
                            CvvNo = dtCardNumber.Rows[i]["CvvNo"].ToString();
                        }
                        SqlCommand com = new SqlCommand("Update rx_chargeaccountgroup set creditCard = @creditCard,CvvNo = @CvvNo where recordid = @recordid");
                        com.Parameters.AddWithValue("@creditCard", cardNumber);
                        com.Parameters.AddWithValue("@CvvNo", CvvNo);
                        com.Parameters.AddWithValue("@recordid", dtCardNumber.Rows[i]["recordid"]);
                        DB.SetData(com);
                    }
                    Validation.v.MsgBox("Updated Successfully..!!");
                }
            }
            catch { }
        }

        /// <summary>
        /// Treats txtQueryName as the version number. The copy goes to the share in DesPath; if
        /// that share is not reachable, it goes to C:\VersionDB, which is created when missing.
        /// </summary>
        private void btnDB_Backup_Click(object sender, EventArgs e)
        {
            string LastBackUp = "";
            string BackupFile = "";
            string DesPath = @"\\dbserver.example\ServerShare\Version DB Backup";
            string DesFileName = "";
            if (txtQueryName.Text.Trim() == "")
            {
                Validation.v.MsgBox("Invalid Version NO.");
                txtQueryName.Focus();
                txtQueryName.SelectAll();
                return;
            }

            if (!System.IO.Directory.Exists(DesPath))
            {
                DesPath = @"C:\VersionDB";
                if (!System.IO.Directory.Exists(DesPath))
                {
                    System.IO.Directory.CreateDirectory(DesPath);
                }
            }

            try
            {
                DataTable Dt = null;

                // The stored procedure's first row supplies the backup folder in column 0 and the
                // file name in column 1. Copying happens only when its Iscopy column is "1".
                Dt = DB.GetDataBySPName("RXP_BackupDatabase_Mannual");
                if (Dt.Rows.Count > 0)
                {
                    if (Dt.Rows[0]["Iscopy"].ToString() == "1")
                    {
                        LastBackUp = Dt.Rows[0][0].ToString();
                        BackupFile = Dt.Rows[0][1].ToString();

                        // The version, today's date as MM_dd_yyyy and the source file name are
                        // joined with underscores; version 5.2 and file db.bak give
                        // "5.2_MM_dd_yyyy_db.bak". File.Copy does not overwrite, so a second
                        // backup for the same version on the same day throws and is reported as a
                        // failure.
                        DesFileName = txtQueryName.Text.Trim() + "_" + DateTime.Now.ToString("MM/dd/yyyy").Replace("/", "_") + "_" + BackupFile;

                        // When the source file is absent, nothing is copied and the failure is
                        // shown instead of the success message.
                        if (System.IO.File.Exists(LastBackUp + @"\" + BackupFile))
                        {
                            System.IO.File.Copy(LastBackUp + @"\" + BackupFile, DesPath + @"\" + DesFileName);
                        }
                        else
                        {
                            throw new System.IO.FileNotFoundException("Could not find file '" + LastBackUp + @"\" + BackupFile + "'.");
                        }
                    }
                }
                else
                {
                    // No row: no backup folder is set, so no backup was taken.
                    Validation.v.MsgBox("Database backup Path Does Not Exist.\r\n\r\n Please update Backup Path in AdvancedRx Misc Setting");
                    return;
                }
                Validation.v.MsgBox("Backup Taken successfully.");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox("Database backup failed - \r\n" + ex.Message);
            }

        }

        /// <summary>
        /// Sets the Select cell of every e-mail row to true; a row without that cell throws and is
        /// skipped.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dgvEmail.Rows)
            {
                try
                {
                    dr.Cells["Select"].Value = true;
                }
                catch { }
            }
        }

        /// <summary>
        /// Mirror of btnSelectAll_Click, clearing the Select cell of each row.
        /// </summary>
        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dgvEmail.Rows)
            {
                try
                {
                    dr.Cells["Select"].Value = false;
                }
                catch { }
            }
        }

        /// <summary>
        /// Sender address, password (decoded), SMTP server, port, SSL flag and the CC and BCC lists
        /// all come from the first RX_Miscellaneous row. One mail is sent per checked row to its
        /// ClientEmail, with txtVersionText as the body. A message is shown for each mail sent, so
        /// five checked rows give five messages. A failure on one row skips that row and the loop
        /// continues.
        /// </summary>
        private void btnEmail_Click(object sender, EventArgs e)
        {
            try
            { 
            DataTable MisDt = DB.GetData("select * from RX_Miscellaneous");
             
            foreach (DataGridViewRow dr in dgvEmail.Rows)
            {
                try
                {
                    if (Convert.ToBoolean(dr.Cells["Select"].Value))
                    {
                        if(ClsGeneral.SendMyMail(dr.Cells["ClientEmail"].Value.ToString().Trim(), MisDt.Rows[0]["EmailFrom"].ToString().Trim(), "SelnoRa New Version Update", MisDt.Rows[0]["BCCTo"].ToString().Trim(), MisDt.Rows[0]["CCTo"].ToString().Trim(), txtVersionText.Text.Trim(), true, ClsGeneral.DecodePassword(MisDt.Rows[0]["EmailPassword"].ToString().Trim()), MisDt.Rows[0]["SMTPServer"].ToString().Trim(), MisDt.Rows[0]["SMTPPort"].ToString().Trim(), MisDt.Rows[0]["EnableSsl"].ToString().Trim(), new string[]{ "" }))
                        {
                            Validation.v.MsgBox("Send Successfully...");
                        }
                    }
                }
                catch { }
            }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            
            }

        }

    }
}
