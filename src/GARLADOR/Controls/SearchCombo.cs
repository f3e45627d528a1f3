/*
 * A text box paired with a popup DataGridView (ctrl) that lists database rows matching what the
 * user types. TextBox1_TextChanged calls findtxt once at least two characters are present. findtxt
 * uses setquery to choose a base Query, an OrderBy tail and a per-CtrlType builder that turns the
 * text into a WHERE fragment held in asd. It then runs the query through BLL.DB.GetData, binds the
 * result and lets gridsetting format the grid and hook its events. A click or Enter copies the
 * ValueMember cell into Tag and the DisplayMember cell into TextBox1, and Additinalquery can then
 * refill the grid keyed on that Tag. The builders share fields (sss, asd, icount, phone and
 * others), so each one resets what it reads before appending, and CtrlType and the member names
 * must be set before the user types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Threading;
using GARLADOR.BLL;
using System.IO;
using System.Xml;
using System.Configuration;
using GlobalData;


namespace GARLADOR.Controls
{
    /// <summary>
    /// Hosts are expected to set CtrlType, DisplayMember and ValueMember; optionally they can set
    /// HidenMember, SearchingMember, Filter, Additinalquery or supply their own grid through
    /// SetCtr. The chosen id is read back from Tag or GetID.
    /// </summary>
    public class SearchCombo : UserControl
    {
        /// <summary>
        /// The only child control. Its TextChanged, KeyUp, KeyPress, Enter and Leave handlers drive
        /// the whole search cycle, and InitializeComponent wires them.
        /// </summary>
        public System.Windows.Forms.TextBox TextBox1;

        private int _x;
        public int x
        {
            get { return _x; }
            set { _x = value; }
        }

        private int _y;
        public int y
        {
            get { return _y; }
            set { _y = value; }
        }

        private string Server_Name = string.Empty;
        [Description("Enter the Server Name")]
        public string ServerName
        {
            get { return Server_Name; }
            set
            {
                Server_Name = value;
            }
        }

        private string Database_Name = string.Empty;
        [Description("Enter the Database Name ")]
        public string DatabaseName
        {
            get { return Database_Name; }
            set { Database_Name = value; }
        }

        private string uid = string.Empty;
        public string UserId
        {
            get { return uid; }
            set { uid = value; }
        }

        private string pwd = string.Empty;
        public string Password
        {
            get { return pwd; }
            set { pwd = value; }
        }

        /// <summary>
        /// LoadDataTable requires this to be non-blank when XmlFilePath is blank, and passes it
        /// unchanged as the SQL command text.
        /// </summary>
        private string SqlQuery_pub = string.Empty; 
        public string QueryName
        {
            get { return SqlQuery_pub; }
            set {  SqlQuery_pub = value;}
        }
        /// <summary>
        /// SQL run after a selection, with every "$tag$" replaced by the chosen Tag text; empty
        /// disables it. Example: "select * from T where id = $tag$" with Tag "42" runs "select *
        /// from T where id = 42".
        /// </summary>
        public string Additinalquery = string.Empty;

        private XmlDocument doc = new XmlDocument();

        private string XML_File_Path = string.Empty;
        [Description("Enter the Path Of Xml File to Read from")]
        public string XmlFilePath
        {
            get { return XML_File_Path; }
            // XMLUsed is set to 1 first and dropped back to 0 when the path is empty or only
            // spaces, so "   " leaves XML mode off while the blank path is still stored.
            set { 
                XMLUsed = 1;  
                XML_File_Path = value;
                if (string.IsNullOrEmpty(value.Trim()))
                {
                    XMLUsed = 0;
                }
            }
        }

        private string XML_Field_Display = string.Empty;
        [Description("Enter the comma seperated Field Names to be Displayed in Control and on which Distinct Query will be executed")]
        public string XMLFieldDisplay
        {
            get { return XML_Field_Display; }
            set { XML_Field_Display = value; }
        }

        /// <summary>
        /// 1 while XmlFilePath holds a non-blank path. LoadDataTable reads it to pick the XML
        /// branch over the QueryName branch.
        /// </summary>
        private byte XMLUsed = 0;

        /// <summary>
        /// Default popup grid created with the control. SetCtr may replace it with a host-owned
        /// grid, and gridsetting always re-hooks handlers on whatever grid this field holds at that
        /// moment.
        /// </summary>
        private DataGridView withEventsField_ctrl = new DataGridView();
        private DataGridView ctrl
        {
            get { return withEventsField_ctrl; }
            set { withEventsField_ctrl = value; }
        }

        /// <summary>
        /// Hooked by gridsetting so cell data errors in the read-only popup are cancelled here and
        /// not left unhandled.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Raised while code writes TextBox1.Text after a selection, so TextBox1_TextChanged
        /// returns at once. Without it, writing the display text would start a new search and
        /// replace the list the user just picked from.
        /// </summary>
        public bool locktextchange = false;

        /// <summary>
        /// Handles a mouse pick in the popup. It stores the value cell, then writes the display
        /// text, then hides the grid.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ctrl == null) return;

            // RowIndex is -1 for a header click, and an index past the last row can come from a
            // stale event; both are ignored.
            if (e.RowIndex < 0 || ctrl.Rows.Count - 1 < e.RowIndex) return;
            
            // Tag is written before anything else so getadditionaldata, which substitutes Tag into
            // Additinalquery, sees the newly chosen id.
            this.Tag = ctrl.Rows[e.RowIndex].Cells[ValueMember].Value.ToString().Trim();
            locktextchange = true;
            TextBox1.Text = ctrl.Rows[e.RowIndex].Cells[DisplayMember].Value.ToString().Trim();
            locktextchange = false;
            
            ctrl.Visible = false;
            // Clears the hover state set by ctrl_MouseHover so the next focus loss hides the grid
            // normally.
            indication = 1;
            TextBox1.Focus();
            // Focus returns to the text box with the caret after the last character, so typing
            // continues from the end of the chosen text.
            TextBox1.Select(TextBox1.Text.Length, 0);

            if (Additinalquery != string.Empty)
            {
                // Once the grid shows Additinalquery results, clicking a row in it must not run
                // the query again. IsGenericShown stays true until TextBox1 is entered anew.
                if (!IsGenericShown)
                {
                    getadditionaldata();
                }
            }
        }

        /// <summary>
        /// 0 means NonThread and 1 means Thread, matching the NonThread enum that AllowThreading
        /// casts to and from. FillCombo loads data only while this is 0.
        /// </summary>
        private int Allowthread = 0;


        /// <summary>
        /// 1 is the normal state and 3 means the mouse is over the popup. TextBox1_LostFocus leaves
        /// the grid visible at 3, so a click on a row still lands after the text box loses focus.
        /// </summary>
        public byte indication = 1;
        /// <summary>
        /// WHERE fragment written by setquery through the builders. findtxt consumes it and clears
        /// it after a successful direct search.
        /// </summary>
        private string asd = "";

        /// <summary>
        /// Row count the popup height is capped at once a result has more than 10 rows (see
        /// TextBox1_TextChanged).
        /// </summary>
        private int _TotalRowAllowed = 10;
        public int TotalRowAllowed
        {
            get
            {
                return _TotalRowAllowed;
            }
            set
            {
                _TotalRowAllowed = value;
            }
        }

        public enum ThreadingPriority
        {
            Highest = 0,
            Normal = 1,
            Lowest = 2,
            BelowNormal = 3,
            AboveNormal = 4
        }

        private ThreadingPriority Thread_Priority= ThreadingPriority.Normal;

        [Description("Select the Priority of Threading")]
        public ThreadingPriority ThreadPriority
        {
            get
            {
                return Thread_Priority;
            }
            set
            {
                Thread_Priority = value;
            }
        }

        private bool _LoadProfileData = false;
        public bool LoadProfileData
        {
            get
            {
                return _LoadProfileData;
            }
            set
            {
                _LoadProfileData = value;
            }
        }

        /// <summary>
        /// Column name whose cell text is copied into TextBox1 when a row is chosen.
        /// </summary>
        private string _DisplayMember = string.Empty;
        public string DisplayMember
        {
            get
            {
                return _DisplayMember;
            }
            set
            {
                _DisplayMember = value;
            }
        }

        /// <summary>
        /// Column name whose cell text becomes Tag, and so GetID, when a row is chosen.
        /// </summary>
        private string _ValueMember = string.Empty;
        public string ValueMember
        {
            get
            {
                return _ValueMember;
            }
            set
            {
                _ValueMember = value;
            }
        }

        /// <summary>
        /// Compared trimmed and case-insensitively in setquery, gridsetting and InActiveSetting.
        /// Any value without a branch falls back to GetDynamicQuery over SearchingMember.
        /// </summary>
        private string _ctrltype = string.Empty;
        public string CtrlType
        {
            get
            {
                return _ctrltype;
            }
            set
            {
                _ctrltype = value;
            }
        }

        /// <summary>
        /// Comma-separated column names that gridsetting hides after every bind. Names with no
        /// matching column are skipped.
        /// </summary>
        private string _HidenMember = string.Empty;
        public string HidenMember
        {
            get
            {
                return _HidenMember;
            }
            set
            {
                _HidenMember = value;
            }
        }

        /// <summary>
        /// Comma-separated column names that GetDynamicQuery builds LIKE conditions for when
        /// CtrlType has no dedicated builder.
        /// </summary>
        private string _SearchingMember = string.Empty;
        public string SearchingMember
        {
            get
            {
                return _SearchingMember;
            }
            set
            {
                _SearchingMember = value;
            }
        }

        /// <summary>
        /// Returns "" until a row is chosen, because the constructor sets Tag to "". It goes back
        /// to "" when findtxt gets an empty result.
        /// </summary>
        public string GetID
        {
            get
            {
                return this.Tag.ToString();
            }
        }

        /// <summary>Whether the search runs on a thread of its own (Thread) or on the form's (NonThread, 0).</summary>
        public enum NonThread
        {
            NonThread = 0,
            Thread = 1
        }

        /// <summary>
        /// Casts through Allowthread, so Thread reads back as 1 and NonThread as 0.
        /// </summary>
        public NonThread AllowThreading
        {
            get
            {
                return (NonThread)Allowthread;
            }
            set
            {
                Allowthread = (int)value;
            }
        }

        /// <summary>
        /// Exposes the popup grid so a host can place its own grid on the form. gridsetting formats
        /// and hooks whichever grid is current.
        /// </summary>
        public DataGridView SetCtr
        {
            get
            {
                return ctrl;
            }
            set
            {
                ctrl = value;
            }
        }

        /// <summary>
        /// Validates configuration before loading. A blank path or query shows a message box and
        /// returns. In XML mode nothing further runs here, while the query branch hands QueryName
        /// to LoadDatatableFromDatabase.
        /// </summary>
        private void LoadDataTable()
        {
            if (XMLUsed == 1)
            {
                if (string.IsNullOrEmpty(XML_File_Path.Trim()))
                {
                    System.Windows.Forms.MessageBox.Show("First,Fill the XML File Path Property,Plz", "Control Error");
                    return;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(SqlQuery_pub.Trim()))
                {
                    System.Windows.Forms.MessageBox.Show("First,Fill the Query Name Property,Plz", "Control Error");
                    return;
                }
                LoadDatatableFromDatabase(SqlQuery_pub);
            }
        }

        /// <summary>
        /// DataSet.ReadXml infers the schema from the file, and the first inferred table is
        /// returned. The StreamReader's second argument turns off byte-order-mark encoding
        /// detection.
        /// </summary>
        private DataTable ReadXMLData(string Filepath) 
        {
            DataSet ds= new DataSet();

            StreamReader reader = new StreamReader(Filepath, false);
            ds.ReadXml(reader);
            return ds.Tables[0];
        }

        /// <summary>
        /// Flattens every row into a one-column table named "data" by joining the cells with
        /// commas. Example: a row ("A", 5, DBNull) becomes "A,5," since DBNull joins as an empty
        /// string. Each row starts with a leading comma that Remove(0, 1) drops, so the source
        /// needs at least one column.
        /// </summary>
        private DataTable concate(DataTable tbl)
        {
            DataTable ttt= new DataTable();
            ttt.Columns.Add(new DataColumn("data",typeof(string)));

            DataRow newRow = null;
            DataRow cRow = null;

            int i = 0;
            string tmp = "";

            foreach (DataRow row in tbl.Rows)
            {
                cRow = row;
                newRow= ttt.NewRow();
                 i = 0;
                 for (; i <= tbl.Columns.Count - 1; i++)
                 {
                     tmp= tmp+ "," + cRow[i];
                 }
                 tmp = tmp.Remove(0, 1);
                 newRow[0] = tmp;
                 
                 ttt.Rows.Add(newRow);
                 // tmp is reset only after the row is added, so each row's text starts empty.
                 tmp = "";
            }

            return ttt;
        }

        /// <summary>
        /// Returns one row for each distinct combination of the comma-listed fields. The rows are
        /// sorted by those fields so duplicates end up adjacent, then a row is kept only when it
        /// differs from the last kept one.
        /// </summary>
        private DataTable SelectDistinct1(DataTable SourceTable, string sss)
        {
            string[] fieldNames = null; fieldNames = sss.Split(Convert.ToChar(","));
            object[] lastValues = null;
            DataTable newTable = null;

            // Starts filled with nulls, which fieldValuesAreEqual treats as unequal, so the first
            // sorted row is always kept.
            lastValues = new object[fieldNames.Length];
            newTable = new DataTable();
            newTable.Columns.Add("Data");
            
            DataRow newRow = null;
            DataRow currentDataRow = null;

            string tmp = "";
                    
            // An empty filter selects all rows, and the joined field list becomes the sort
            // expression. Example: "City,Zip" sorts by "City, Zip".
            foreach (DataRow currentDataRow_loopVariable in SourceTable.Select("", string.Join(", ", fieldNames)))
            {
                currentDataRow = currentDataRow_loopVariable;
                if (!fieldValuesAreEqual(lastValues, currentDataRow, fieldNames))
                {
                    newRow = null;
                    tmp = "";
                    newRow = newTable.NewRow();
                    int i = 0;
                    for (; i <= fieldNames.Length - 1; i++)
                    {
                        tmp= tmp+ ", " + currentDataRow[fieldNames[i]];
                    }
                    // Cells are joined with ", ". Removing only the first character drops the
                    // leading comma but keeps the space, so City "Austin" and Zip "78701" give "
                    // Austin, 78701".
                    tmp = tmp.Remove(0, 1);
                    newRow[0] = tmp;
                    newTable.Rows.Add(newRow);
                    setLastValues(lastValues, currentDataRow, fieldNames);
                }
            }
            return newTable;
        }

        /// <summary>
        /// Records the values of the row just kept, so later rows are compared against it.
        /// </summary>
        private void setLastValues(object[] lastValues, DataRow sourceRow, string[] fieldNames)
        {
              int i=0;
              for (; i <= fieldNames.Length - 1; i++)
              {
                  lastValues[i] = sourceRow[fieldNames[i]];
              }
        }
        /// <summary>
        /// Compares each listed field with object.Equals and stops at the first difference. A null
        /// slot (nothing kept yet) counts as different.
        /// </summary>
        private bool fieldValuesAreEqual(object[] lastValues, DataRow currentRow, string[] fieldNames)
        {
              bool areEqual = true;
              int i=0;
              for (; i <= fieldNames.Length - 1; i++)
              {
                  if (lastValues[i] == null || !lastValues[i].Equals(currentRow[fieldNames[i]]))
                  {
                      areEqual = false;
                      break;
                  }
              }
              return areEqual;
        }

        /// <summary>
        /// Loads data only in NonThread mode (Allowthread 0). In Thread mode the call does nothing.
        /// </summary>
        public void FillCombo()
        {
            if (Allowthread < 1)
            {
                LoadDataTable();
            }
        }

        /// <summary>
        /// Created on demand and closed, disposed and set back to null in
        /// LoadDatatableFromDatabase's finally, so every call starts with a new connection.
        /// </summary>
        private SqlConnection conn = null;
        /// <summary>
        /// Builds a connection from the "DSN" entry in the application config, passed through
        /// ClsGeneral.DecodePassword. It then runs SqlQuery as a reader and unbinds and clears the
        /// grid. Open or execute failures are shown in a message box. The outer catch silently
        /// swallows anything thrown before the inner try, such as an error while building the
        /// connection.
        /// </summary>
        private void LoadDatatableFromDatabase(string SqlQuery)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();

                if (conn == null)
                    conn = new SqlConnection(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));

                SqlDataReader DR = null;
                try
                {
                    conn.Open();
                    cmd.CommandText = SqlQuery;
                    cmd.Connection = conn;
                    DR = cmd.ExecuteReader();

                    // The grid is cleared only after the command has executed, so a failing query
                    // leaves the previous rows on screen.
                    ctrl.DataSource = null;
                    ctrl.Rows.Clear();
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Runs whether or not the command succeeded, so the reader and connection are
                    // always released and conn is reset for the next call.
                    if (DR != null)
                        DR.Close();
                    conn.Close();
                    conn.Dispose();
                    conn = null;
                }
            }
            catch
            {
            }
        }



        /// <summary>
        /// Term counter for the drug and SS builders. From the second comma-separated term onward
        /// they put "%" before the term so it matches anywhere in the value.
        /// </summary>
        int icount = 1;
        /// <summary>
        /// Shared accumulator for the condition being built. Each builder resets it before
        /// appending.
        /// </summary>
        string sss = string.Empty;
        /// <summary>
        /// Extra alternatives that the patient, prescriber and charge-account builders OR in front
        /// of the name or number condition.
        /// </summary>
        string phone = string.Empty; 
        string DEA = string.Empty;
        string FAX = string.Empty;
        string Opr = string.Empty;
        string ChgAccNo = string.Empty; 

        /// <summary>
        /// Counts of numeric and non-numeric comma parts, used to detect mixed input such as
        /// "SMITH,3" that selects a serial search.
        /// </summary>
        private int IcountNumeric = 0;
        private int IcountString = 0;
        /// <summary>
        /// Numeric part that completed a mixed input. It becomes the SNo prefix for the serial
        /// filter.
        /// </summary>
        private string lastserial = string.Empty;
        private bool IsSerialSearch = false;
        /// <summary>
        /// Tail appended after the WHERE clause (ORDER BY or GROUP BY ... ORDER BY). setquery
        /// clears it on every non-null CtrlType before choosing a branch.
        /// </summary>
        private string OrderBy = string.Empty;

        /// <summary>
        /// Builds an OR across the SearchingMember columns. Numeric text matches every column as a
        /// prefix. Other text skips any column named NDC, and comma text becomes AND-ed terms
        /// instead. Example: columns "Name,Code" and text "AB" give "(Name like 'AB%') or(Code like
        /// 'AB%') or", and the last 3 characters are cut to drop the trailing " or".
        /// </summary>
        private string GetDynamicQuery(string ttt)
        {
            string yyy = string.Empty;
             sss = string.Empty; 
            Opr = string.Empty;

            {
                string tt = _SearchingMember;

                foreach (string aaa in tt.Split(Convert.ToChar(",")))
                {
                    if (IsNumeric(ttt))
                    {
                        sss = sss + "(" + aaa + " like '" + ttt.Trim().ToUpper() + "%')" + " or";
                    }
                    else
                    {
                        if (aaa.Trim().ToUpper() == "NDC") continue;
                        // Each comma part becomes its own term. Opr turns into "%" after the first
                        // term and is not reset between columns, so later terms match anywhere in
                        // the value. Example: "SMI,JO" on Name gives "(Name like 'SMI%') and (Name
                        // like '%JO%')".
                        if (ttt.Contains(","))
                        {
                            foreach (string bbb in ttt.Split(','))
                            {
                                sss = sss + "(" + aaa + " like '" + Opr + bbb.Trim().ToUpper() + "%')" + " and ";
                                Opr = "%";
                            }
                        }
                        else
                        {
                            sss = sss + "(" + aaa + " like '" + ttt.Trim().ToUpper() + "%')" + " or";
                        }
                    }
                }
                
                // Each piece ends in " and " (5 characters) or " or" (3 characters), and the
                // ending of the last piece is cut off.
                if (!string.IsNullOrEmpty(sss))
                {
                    if (sss.Contains(" and "))
                        yyy = sss.Substring(0, sss.Length - 5);
                    else
                        yyy = sss.Substring(0, sss.Length - 3);
                }
            }

            return yyy;
        }
        
        /// <summary>
        /// Prescriber search. Mixed input (a name part and a numeric part) narrows the rows already
        /// in the grid by serial number and returns "". Numeric input matches NPI, office phone or
        /// fax. Name input matches last name (plus DEA number) or "last,first".
        /// </summary>
        private string GetPrescriberData(string ttt)
        {
            IcountString = 0;
            IcountNumeric = 0;
            IsSerialSearch = false; 

            string aaa = ttt;
            foreach (string bb in aaa.Split(Convert.ToChar(",")))
            {
                // Cleared for each part. Only a numeric part that completes the mixed pair
                // survives the break, so "SMITH,3" filters on SNo prefix "3".
                lastserial = string.Empty;
                if (string.IsNullOrEmpty(bb))
                {
                    continue;
                }
                // Slashes are removed before the numeric test so date-like parts such as "3/15"
                // count as numbers.
                if (IsNumeric(bb.Replace("/", "")))
                {
                    IcountNumeric++;
                    lastserial = bb;
                }
                else
                {
                    IcountString++;
                } 
                if (IcountNumeric > 0 && IcountString > 0)
                {
                    IsSerialSearch = true;
                    break;
                }
            }
            if (IsSerialSearch)
            {  
                // Works on the previous result. The grid must already be bound to a DataTable
                // (findtxt binds one), and ToTable copies only the rows that pass the filter into
                // a new table.
                DataTable goTbl = (DataTable)ctrl.DataSource;
                goTbl.DefaultView.RowFilter = " SNo like '" + lastserial + "%'";

                ctrl.DataSource = goTbl.DefaultView.ToTable();
                gridsetting();

                // Returning "" keeps findtxt from sending a new query, so the narrowed grid stays
                // (unless a Filter is set).
                return string.Empty;
            }

            string yyy = string.Empty;
             sss = string.Empty;
             phone = string.Empty;
            DEA = string.Empty;
            FAX = string.Empty;

            if (IsNumeric(ttt.Replace("/",""))) 
            {
                sss = sss + "(p.NPI like '" + ttt.Trim().ToUpper() + "%')";
                // Dashes are stripped from both the stored number and the typed text, so "5551234"
                // matches "555-1234".
                phone = "((replace(convert(varchar(15),p.Office_Phone),'-','') like '" + ttt.Replace("-", "").Trim().ToUpper() + "%'))";
                FAX = "((replace(convert(varchar(15),p.FAX_Phone),'-','') like '" + ttt.Replace("-", "").Trim().ToUpper() + "%'))";  
            }
            else
            {
                if (ttt.Contains(","))
                {
                    // The text contains a comma, so Split returns at least two parts and names[1]
                    // exists. Parts after the second are ignored. Example: "SMITH,JOHN" gives
                    // "(p.lname like 'SMITH%') and (p.fname like 'JOHN%') and ".
                    string[] names = ttt.Split(Convert.ToChar(","));
                    if (names.Length > 0)
                    {
                        if (!string.IsNullOrEmpty(names[0]))
                        {
                            sss = sss + "(" + "p.lname like '" + names[0].Trim().ToUpper() + "%')" + " and ";
                        }
                        if (!string.IsNullOrEmpty(names[1]))
                        {
                            sss = sss + "(" + "p.fname like '" + names[1].Trim().ToUpper() + "%')" + " and ";
                        }
                    }
                }
                else
                {
                    sss = sss + "(p.lname like '" + ttt.Trim().ToUpper() + "%')";
                    DEA = "(convert(varchar(15),p.DEA_Number) like '" + ttt.Trim().ToUpper() + "%')";
                }
            }

            // A name pair ends in " and ", which is cut. A single condition is used as is.
            if (!string.IsNullOrEmpty(sss))
            {
                if (sss.Contains(" and "))
                    yyy = sss.Substring(0, sss.Length - 5);
                else 
                    yyy = sss;
            } 

            // Each alternative wraps everything built so far. Numeric "123" ends as FAX or (phone
            // or ((p.NPI like '123%'))), and plain name text as DEA or ((p.lname like ...)).
            if (phone != string.Empty)
            {
                yyy = phone + " or (" + yyy + ")";
            }
            if (DEA != string.Empty)
            {
                yyy =  DEA + " or (" + yyy + ")";
            }
            if (FAX != string.Empty)
            {
                yyy = FAX + " or (" + yyy + ")";
            }
            return yyy;
        }

        /// <summary>
        /// Patient search. It uses the same mixed-input serial filter as GetPrescriberData, numeric
        /// input matches date of birth or phone, and name input matches last name or "last,first".
        /// </summary>
        private string GetPatientData(string ttt)
        {
            IcountString = 0;
            IcountNumeric = 0;
            IsSerialSearch = false; 

            string aaa = ttt;
            foreach (string bb in aaa.Split(Convert.ToChar(",")))
            {
                lastserial = string.Empty;
                if (string.IsNullOrEmpty(bb))
                {
                    continue;
                }
                if (IsNumeric(bb.Replace("/", "")))
                {
                    IcountNumeric++;
                    lastserial = bb;
                }
                else
                {
                    IcountString++;
                } 
                if (IcountNumeric > 0 && IcountString > 0)
                {
                    IsSerialSearch = true;
                    break;
                }
            }
            if (IsSerialSearch)
            {  
                DataTable goTbl = (DataTable)ctrl.DataSource;
                goTbl.DefaultView.RowFilter = " SNo like '" + lastserial + "%'";

                ctrl.DataSource = goTbl.DefaultView.ToTable();
                gridsetting();

                return string.Empty;
            }

            string yyy = string.Empty;
              sss = string.Empty;
             phone = string.Empty;

            if (IsNumeric(ttt.Replace("/", "")))
            {
                // Style 101 formats DOB as mm/dd/yyyy, and the slashes are removed on both sides.
                // Example: "0315" matches anyone born 03/15 of any year. This fragment ends with
                // one extra ")" that the phone fragment's extra "(" balances once the two are
                // joined.
                sss = sss + "(replace(convert(varchar(15),p.DOB ,101),'/','') like '" + ttt.Replace("/", "").Trim().ToUpper() + "%'))";
                phone = "(((replace(convert(varchar(15),p.phone),'-','') like '" + ttt.Replace("-","").Trim().ToUpper() + "%'))";              
            }
            else
            {
                if (ttt.Contains(","))
                {
                    string[] names = ttt.Split(Convert.ToChar(","));
                    if (names.Length > 0)
                    {
                        if (!string.IsNullOrEmpty(names[0]))
                        {
                            sss = sss + "(" + "p.lname like '" + names[0].Trim().ToUpper() + "%')" + " and ";
                        }
                        if (!string.IsNullOrEmpty(names[1]))
                        {
                            sss = sss + "(" + "p.fname like '" + names[1].Trim().ToUpper() + "%')" + " and ";
                        }
                    }
                }
                else
                {
                    sss = sss + "(p.lname like '" + ttt.Trim().ToUpper() + "%')";
                }
            }

            if (!string.IsNullOrEmpty(sss))
            {
                if (sss.Contains(" and "))
                    yyy = sss.Substring(0, sss.Length - 5);
                else 
                    yyy = sss;
            }
            // The numeric branch always sets phone, so the unbalanced DOB and phone fragments are
            // always joined as "phone or (dob)".
            if (phone != string.Empty)
            {
                yyy = phone + " or (" + yyy + ")";
            }
            return yyy;
        }

        /// <summary>
        /// Family-member search on FMName only. It has no numeric branch, and with a comma both
        /// parts must prefix-match the same FMName. Example: "SMITH,JO" gives "(FMName like
        /// 'SMITH%') and (FMName like 'JO%')".
        /// </summary>
        private string GetFamilyData(string ttt)
        {
            IcountString = 0;
            IcountNumeric = 0;
            IsSerialSearch = false; 

            string aaa = ttt;
            foreach (string bb in aaa.Split(Convert.ToChar(",")))
            {
                lastserial = string.Empty;
                if (string.IsNullOrEmpty(bb))
                {
                    continue;
                }
                if (IsNumeric(bb.Replace("/", "")))
                {
                    IcountNumeric++;
                    lastserial = bb;
                }
                else
                {
                    IcountString++;
                } 
                if (IcountNumeric > 0 && IcountString > 0)
                {
                    IsSerialSearch = true;
                    break;
                }
            }
            if (IsSerialSearch)
            {  
                DataTable goTbl = (DataTable)ctrl.DataSource;
                goTbl.DefaultView.RowFilter = " SNo like '" + lastserial + "%'";

                ctrl.DataSource = goTbl.DefaultView.ToTable();
                gridsetting();

                return string.Empty;
            }

            string yyy = string.Empty; 
            sss = string.Empty;
            phone = string.Empty;

            if (ttt.Contains(","))
            {
                string[] names = ttt.Split(Convert.ToChar(","));
                if (names.Length > 0)
                {
                    if (!string.IsNullOrEmpty(names[0]))
                    {
                        sss = sss + "(" + "FMName like '" + names[0].Trim().ToUpper() + "%')" + " and ";
                    }
                    if (!string.IsNullOrEmpty(names[1]))
                    {
                        sss = sss + "(" + "FMName like '" + names[1].Trim().ToUpper() + "%')" + " and ";
                    }
                }
            }
            else
            {
                sss = sss + "(" + "FMName like '" + ttt.Trim().ToUpper() + "%')" ;
            }

            if (!string.IsNullOrEmpty(sss))
            {
                if (sss.Contains(" and "))
                    yyy = sss.Substring(0, sss.Length - 5);
                else
                    yyy = sss;
            }
            return yyy;
        }

        /// <summary>
        /// Charge-account search. Mixed input gives the serial filter, numeric input matches DOB,
        /// phone or b.patientid, and name input matches last name or "last,first".
        /// </summary>
        private string GetChargeAccountData(string ttt)
        {
            IcountString = 0;
            IcountNumeric = 0;
            IsSerialSearch = false; 

            string aaa = ttt;
            foreach (string bb in aaa.Split(Convert.ToChar(",")))
            {
                lastserial = string.Empty;
                if (string.IsNullOrEmpty(bb))
                {
                    continue;
                }
                if (IsNumeric(bb.Replace("/", "")))
                {
                    IcountNumeric++;
                    lastserial = bb;
                }
                else
                {
                    IcountString++;
                } 
                if (IcountNumeric > 0 && IcountString > 0)
                {
                    IsSerialSearch = true;
                    break;
                }
            }
            if (IsSerialSearch)
            {  
                DataTable goTbl = (DataTable)ctrl.DataSource;
                goTbl.DefaultView.RowFilter = " SNo like '" + lastserial + "%'";

                ctrl.DataSource = goTbl.DefaultView.ToTable();
                gridsetting();

                return string.Empty;
            }

            string yyy = string.Empty;
            sss = string.Empty;
            phone = string.Empty;
            ChgAccNo = string.Empty; 

            if (IsNumeric(ttt.Replace("/", "")))
            {
                // Both slashes and dashes are removed from the typed digits, so "03-15" and
                // "03/15" give the same DOB prefix "0315".
                sss = sss + "(replace(convert(varchar(15),p.DOB ,101),'/','') like '" + ttt.Replace("/", "").Replace("-", "").Trim().ToUpper() + "%')" ;
                phone = "(replace(convert(varchar(15),p.phone),'-','') like '" + ttt.Replace("/", "").Replace("-", "").Trim().ToUpper() + "%')"; 
                 ChgAccNo = "(replace(convert(varchar(15),b.patientid),'-','') like '" + ttt.Replace("/", "").Replace("-", "").Trim().ToUpper() + "%')";
            }
            else
            {
                if (ttt.Contains(","))
                {
                    string[] names = ttt.Split(Convert.ToChar(","));
                    if (names.Length > 0)
                    {
                        if (!string.IsNullOrEmpty(names[0]))
                        {
                            sss = sss + "(" + "p.lname like '" + names[0].Trim().ToUpper() + "%')" + " and ";
                        }
                        if (!string.IsNullOrEmpty(names[1]))
                        {
                            sss = sss + "(" + "p.fname like '" + names[1].Trim().ToUpper() + "%')" + " and ";
                        }
                    }
                }
                else
                {
                    sss = sss + "(" + "p.lname like '" + ttt.Trim().ToUpper() + "%')" ;
                }
            }

            if (!string.IsNullOrEmpty(sss))
            {
                if (sss.Contains(" and "))
                    yyy = sss.Substring(0, sss.Length - 5);
                else
                    yyy = sss;
            }
            if (phone != string.Empty)
            {
                yyy = phone + " or (" + yyy + ")";
            }
            // ChgAccNo wraps last, so the result reads ChgAccNo or (phone or (dob)).
            if (ChgAccNo != string.Empty)
            {
                yyy = ChgAccNo + " or (" + yyy + ")";
            }
            return yyy;
        }

        /// <summary>
        /// Drug search. Digits (after removing "/", "-" and quotes) match NDC_ProductID, UPC or
        /// barcode. Text matches Drug_Name, with later comma terms matching anywhere in the name.
        /// </summary>
        private string GetDrugData(string ttt)
        {
            string yyy = string.Empty;
            string prefix = string.Empty;
            icount = 1;
            sss = string.Empty;
            string UPC = string.Empty; 

            if (IsNumeric(ttt.Replace("/", "").Replace("-", "").Replace("'","").Trim()))
            {
                // The quotes doubled by setquery are dropped too, so only the digits reach the
                // numeric conditions.
                ttt = ttt.Replace("/", "").Replace("-", "").Replace("'", "").Trim();
                
                 sss = sss + "(replace(isnull(NDC_ProductID,''),'-','') like '" + ttt.Trim().ToUpper() + "%')";

                 // UPC is compared on at most the first 11 characters while barcode uses the full
                 // text. Example: "012345678905" checks UPC like '01234567890%' and barcode like
                 // '012345678905%'.
                 if (ttt.Length > 11)
                 {
                     UPC = "(replace(isnull(UPC,''),'-','') like '" + ttt.Substring(0, 11).Trim().ToUpper() + "%') or (replace(isnull(barcode,''),'-','') like '" + ttt.Trim().ToUpper() + "%')"; 
                 }
                 else
                 {
                     UPC = "(replace(isnull(UPC,''),'-','') like '" + ttt.Trim().ToUpper() + "%') or (replace(isnull(barcode,''),'-','') like '" + ttt.Trim().ToUpper() + "%')"; 
                 }

                 sss = sss + " or " + UPC;
            }
            else
            {
                if (ttt.Contains(","))
                {
                    foreach (string aa in ttt.Split(Convert.ToChar(",")))
                    {
                        // icount counts empty parts as well, so ",500" still gives "%" and becomes
                        // "(Drug_Name like '%500%')".
                        if (icount > 1)
                            prefix = "%";

                        if (!string.IsNullOrEmpty(aa))
                        {
                            sss = sss + "(" + "Drug_Name like '" + prefix + aa.Trim().ToUpper() + "%')" + " and ";
                        }

                         icount++;
                    }
                }
                else
                {
                    sss = sss + "(" + "Drug_Name like '" + ttt.Trim().ToUpper() + "%')";
                }
            }
            if (!string.IsNullOrEmpty(sss))
            {
                if (sss.Contains(" and "))
                    yyy = sss.Substring(0, sss.Length - 5);
                else
                    yyy = sss;
            }

            if (phone != string.Empty)
            {
                yyy =  phone + " or (" + yyy + ")";
            }

            return yyy;
        }

        /// <summary>
        /// Allergy drug search. Numeric input (after removing "/") matches NDC_ProductID as a
        /// prefix, and text matches Drug_Name, with "%" placed before every comma term after the
        /// first.
        /// </summary>
        private string GetAllergyDrugData(string ttt)
        {
            string yyy = string.Empty;
            string prefix = string.Empty; 
            icount = 1;

            sss = string.Empty;

            if (IsNumeric(ttt.Replace("/", "")))
            {
                sss = sss + "(" + "NDC_ProductID like '" + ttt.Replace("/","").Trim().ToUpper() + "%')" ;
            }
            else
            {
                if (ttt.Contains(","))
                {
                    foreach (string aa in ttt.Split(Convert.ToChar(",")))
                    {
                        if (icount > 1)
                            prefix = "%";

                        if (!string.IsNullOrEmpty(aa))
                        {
                            sss = sss + "(" + "Drug_Name like '" + prefix + aa.Trim().ToUpper() + "%')" + " and ";
                        }

                        icount++;
                    }
                }
                else
                {
                    sss = sss + "(" + "Drug_Name like '" + ttt.Trim().ToUpper() + "%')" ;
                }
            }
            if (!string.IsNullOrEmpty(sss))
            {
                if (sss.Contains(" and "))
                    yyy = sss.Substring(0, sss.Length - 5);
                else
                    yyy = sss;
            }

            if (phone != string.Empty)
            {
                yyy =  phone + " or (" + yyy + ")";
            } 
            return yyy;
        }


        /// <summary>
        /// Uses decimal.Parse with the current culture's default number rules, so signs, a decimal
        /// point and group separators are accepted ("-3" and "1.5" are numeric). Null, empty or
        /// unparsable text returns false and never throws.
        /// </summary>
        public static bool IsNumeric(string Text)
        {
            try
            {
                if (string.IsNullOrEmpty(Text)) 
                return false;
                decimal NumVal = decimal.Parse(Text);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The text is trimmed, upper-cased and has each single quote doubled so it can sit inside
        /// a SQL string literal. With isexecute false only Query, OrderBy and Filter are primed (as
        /// Load does), and asd is left alone.
        /// </summary>
        private void setquery(bool isexecute)
        { 
            string searchText = TextBox1.Text.Trim().ToUpper().Replace("'", "''");

            // A null CtrlType skips the typed branches and uses the SearchingMember builder,
            // leaving Query untouched.
            if (CtrlType == null)
            {
                if (isexecute)
                    asd = GetDynamicQuery(searchText);
            }
            else
            {
                OrderBy = string.Empty; 

                if (CtrlType.ToLower().Trim() == "Patient".ToLower())
                {
                    // Each branch pairs a base query with a builder. AutoRefillPatient and
                    // allprescriber reuse the patient and prescriber builders on different base
                    // queries.
                    Query = GlobalVariables.PatientQuery + " ";
                    if (isexecute)
                        asd = GetPatientData(searchText);
                }
                else if (CtrlType.ToLower().Trim() == "AutoRefillPatient".ToLower())
                {
                    Query = GlobalVariables.AutoRefillPatientQuery + " ";
                    if (isexecute)
                        asd = GetPatientData(searchText);
                }
                else if (CtrlType.ToLower().Trim() == "FamilyMember".ToLower())
                {
                    Query = GlobalVariables.PatientFamilyQuery + " ";
                    if (isexecute)
                        asd = GetFamilyData(searchText);
                }
                else if (CtrlType.ToLower().Trim() == "ChargeAccount".ToLower())
                {
                    Query = GlobalVariables.ChargeAccPatientQuery + " ";
                    if (isexecute)
                        asd = GetChargeAccountData(searchText);
                }
                else if (CtrlType.ToLower().Trim() == "ChargeAccountGroup".ToLower())
                {
                    Query = GlobalVariables.ChargeAccGroupQuery + " ";
                    if (isexecute)
                        asd = GetChargeAccGroupData(searchText);
                }
                else if (CtrlType.ToLower().Trim() == "prescriber".ToLower())
                {
                    Query = GlobalVariables.PrescriberQuery + "  ";
                    if (isexecute)
                        asd = GetPrescriberData(searchText);
                }
                else if (CtrlType.ToLower().Trim() == "allprescriber".ToLower())
                {
                    Query = GlobalVariables.PrescriberQueryAll + "  ";
                    if (isexecute)
                        asd = GetPrescriberData(searchText);
                }
                else if (CtrlType.ToLower().Trim() == "drug".ToLower())
                {
                    // Drug lists put the largest absolute on-hand quantity first.
                    OrderBy = " order by abs(Isnull(Qty_In_Hand,0)) desc ";
                    Query = GlobalVariables.DrugQuery + "  ";
                    if (isexecute)
                        asd = GetDrugData(searchText);
                }
                else if (CtrlType.ToLower().Trim() == "compounddrug".ToLower())
                {
                    OrderBy = " order by abs(Isnull(Qty_In_Hand,0)) desc ";
                    Query = GlobalVariables.DrugQuery + " ";
                    if (isexecute)
                        asd = GetDrugData(searchText);
                }
                else if (CtrlType.ToLower().Trim() == "compoundformula".ToLower())
                {
                    OrderBy = " order by abs(Isnull(Qty_In_Hand,0)) desc ";
                    // compoundformula limits results to formulas through Filter and alldrug to
                    // non-formulas. Filter is not cleared on later setquery calls.
                    _filter = " isnull(IsFormula,0) = 1 ";
                    Query = GlobalVariables.DrugQuery;
                    if (isexecute)
                        asd = GetDrugData(searchText);
                }
                else if (CtrlType.ToLower().Trim() == "alldrug".ToLower())
                {
                    OrderBy =   "  order by convert(bigint,abs(Isnull(Qty_In_Hand,0))) desc ";
                    _filter = " isnull(IsFormula,0) = 0 ";
                    Query = GlobalVariables.DrugQuery;
                    if (isexecute)
                        asd = GetDrugData(searchText);
                }
                else if (CtrlType.ToLower().Trim() == "sspatient".ToLower())
                {
                    OrderBy = "  group by  PatientName order by PatientName ";
                    // Numbered distinct names from SS_ReceiveResponse. This SELECT has no WHERE,
                    // so findtxt appends " where " before the condition, and OrderBy supplies the
                    // GROUP BY and ORDER BY.
                    Query = "select distinct row_number() over(order by PatientName asc) as 'SNo', PatientName as 'Patient' from SS_ReceiveResponse  ";
                    if (isexecute)
                        asd = GetSSPatientData(searchText);
                }
                else if (CtrlType.ToLower().Trim() == "ssprescriber".ToLower())
                {
                    OrderBy = " group by  PrescriberName order by PrescriberName ";
                    Query = "select distinct row_number() over(order by PrescriberName asc) as 'SNo', PrescriberName as 'Prescriber' from SS_ReceiveResponse  ";
                    if (isexecute)
                        asd = GetSSPrescriberData(searchText);
                }
                else if (CtrlType.ToLower().Trim() == "ssdrug".ToLower())
                {
                    OrderBy = "  group by  DrugName order by DrugName ";
                    Query = "select distinct row_number() over(order by DrugName asc) as 'SNo', DrugName as 'Drug' from SS_ReceiveResponse  ";
                    if (isexecute)
                        asd = GetSSDrugData(searchText);
                }
                else if (CtrlType.ToLower().Trim() == "drugpricelist".ToLower())
                {
                    // Drug/NDC pairs from DrugPriceUpdate, grouped and ordered by drug.
                    OrderBy = "  group by  Drug,NDC order by Drug ";
                    Query = "select distinct Drug as 'Drug',NDC from DrugPriceUpdate  ";
                    if (isexecute)
                        asd = GetDrugPriceListData(searchText);
                }
                else 
                {
                     if (isexecute)
                        asd = GetDynamicQuery(searchText);
                }
            }
        }

        /// <summary>
        /// Matches non-empty PatientName values. Numeric input is matched with slashes removed, a
        /// single term as a prefix, and comma terms after the first anywhere in the name. The
        /// condition is returned without any trimming.
        /// </summary>
        private string GetSSPatientData(string ttt)
        {
            string xxx = string.Empty;
            string prefix = string.Empty;
            icount = 1;
            sss = string.Empty;

            if (IsNumeric(ttt.Replace("/", "")))
            {
                sss = sss + "(" + "isnull(PatientName,'') !='' and isnull(PatientName,'') like '" + ttt.Replace("/", "").Trim().ToUpper() + "%')";
            }
            else
            {
                if (ttt.Contains(","))
                {
                    foreach (string aa in ttt.Split(Convert.ToChar(",")))
                    {
                        if (icount > 1)
                            prefix = "%";

                        if (!string.IsNullOrEmpty(aa))
                        {
                            sss = sss + "(" + "isnull(PatientName,'') !='' and isnull(PatientName,'') like '" + prefix + aa.Trim().ToUpper() + "%')" + " and ";
                        }

                        icount++;
                    }
                }
                else
                {
                    sss = sss + "(" + "isnull(PatientName,'') !='' and isnull(PatientName,'') like '" + ttt.Trim().ToUpper() + "%')";
                }
            }

            if (!string.IsNullOrEmpty(sss))
            {
               xxx = sss;
            }

            return xxx;
        }

        /// <summary>
        /// Same shape as GetSSPatientData, applied to PrescriberName.
        /// </summary>
        private string GetSSPrescriberData(string ttt)
        {
            string xxx = string.Empty;
            string prefix = string.Empty;
            icount = 1;
            sss = string.Empty;

            if (IsNumeric(ttt.Replace("/", "")))
            {
                sss = sss + "(" + "isnull(PrescriberName,'') !='' and isnull(PrescriberName,'') like '" + ttt.Replace("/", "").Trim().ToUpper() + "%')";
            }
            else
            {
                if (ttt.Contains(","))
                {
                    foreach (string aa in ttt.Split(Convert.ToChar(",")))
                    {
                        if (icount > 1)
                            prefix = "%";

                        if (!string.IsNullOrEmpty(aa))
                        {
                            sss = sss + "(" + "isnull(PrescriberName,'') !='' and isnull(PrescriberName,'') like '" + prefix + aa.Trim().ToUpper() + "%')" + " and ";
                        }

                        icount++;
                    }
                }
                else
                {
                    sss = sss + "(" + "isnull(PrescriberName,'') !='' and isnull(PrescriberName,'') like '" + ttt.Trim().ToUpper() + "%')";
                }
            }

            if (!string.IsNullOrEmpty(sss))
            {
                xxx = sss;
            }

            return xxx;
        }

        /// <summary>
        /// Same shape as GetSSPatientData, applied to DrugName.
        /// </summary>
        private string GetSSDrugData(string ttt)
        {
            string xxx = string.Empty;
            string prefix = string.Empty;
            icount = 1;
            sss = string.Empty;

            if (IsNumeric(ttt.Replace("/", "")))
            {
                sss = sss + "(" + "isnull(DrugName,'') !='' and isnull(DrugName,'') like '" + ttt.Replace("/", "").Trim().ToUpper() + "%')";
            }
            else
            {
                if (ttt.Contains(","))
                {
                    foreach (string aa in ttt.Split(Convert.ToChar(",")))
                    {
                        if (icount > 1)
                            prefix = "%";

                        if (!string.IsNullOrEmpty(aa))
                        {
                            sss = sss + "(" + "isnull(DrugName,'') !='' and isnull(DrugName,'') like '" + prefix + aa.Trim().ToUpper() + "%')" + " and ";
                        }

                        icount++;
                    }
                }
                else
                {
                    sss = sss + "(" + "isnull(DrugName,'') !='' and isnull(DrugName,'') like '" + ttt.Trim().ToUpper() + "%')";
                }
            }

            if (!string.IsNullOrEmpty(sss))
            {
                xxx = sss;
            }

            return xxx;
        }

        /// <summary>
        /// Same shape as GetSSPatientData, applied to GroupName.
        /// </summary>
        private string GetChargeAccGroupData(string ttt)
        {
            string xxx = string.Empty;
            string prefix = string.Empty;
            icount = 1;
            sss = string.Empty;

            if (IsNumeric(ttt.Replace("/", "")))
            {
                sss = sss + "(" + "isnull(GroupName,'') !='' and isnull(GroupName,'') like '" + ttt.Replace("/", "").Trim().ToUpper() + "%')";
            }
            else
            {
                if (ttt.Contains(","))
                {
                    foreach (string aa in ttt.Split(Convert.ToChar(",")))
                    {
                        if (icount > 1)
                            prefix = "%";

                        if (!string.IsNullOrEmpty(aa))
                        {
                            sss = sss + "(" + "isnull(GroupName,'') !='' and isnull(GroupName,'') like '" + prefix + aa.Trim().ToUpper() + "%')" + " and ";
                        }

                        icount++;
                    }
                }
                else
                {
                    sss = sss + "(" + "isnull(GroupName,'') !='' and isnull(GroupName,'') like '" + ttt.Trim().ToUpper() + "%')";
                }
            }

            if (!string.IsNullOrEmpty(sss))
            {
                xxx = sss;
            }

            return xxx;
        }

        /// <summary>
        /// Same shape as GetSSPatientData, applied to Drug.
        /// </summary>
        private string GetDrugPriceListData(string ttt)
        {
            string xxx = string.Empty;
            string prefix = string.Empty;
            icount = 1;
            sss = string.Empty;

            if (IsNumeric(ttt.Replace("/", "")))
            {
                sss = sss + "(" + "isnull(Drug,'') !='' and isnull(Drug,'') like '" + ttt.Replace("/", "").Trim().ToUpper() + "%')";
            }
            else
            {
                if (ttt.Contains(","))
                {
                    foreach (string aa in ttt.Split(Convert.ToChar(",")))
                    {
                        if (icount > 1)
                            prefix = "%";

                        if (!string.IsNullOrEmpty(aa))
                        {
                            sss = sss + "(" + "isnull(Drug,'') !='' and isnull(Drug,'') like '" + prefix + aa.Trim().ToUpper() + "%')" + " and ";
                        }

                        icount++;
                    }
                }
                else
                {
                    sss = sss + "(" + "isnull(Drug,'') !='' and isnull(Drug,'') like '" + ttt.Trim().ToUpper() + "%')";
                }
            }

            if (!string.IsNullOrEmpty(sss))
            {
                xxx = sss;
            }

            return xxx;
        }

        private string _Query = string.Empty;
        /// <summary>
        /// Base SELECT for the current CtrlType, normally set by setquery. findtxt appends the
        /// search condition and OrderBy to it.
        /// </summary>
        public string Query
        {
            get { return _Query; }
            set { _Query = value;}
        }

        private string _filter = string.Empty;
        /// <summary>
        /// Extra condition ANDed in front of every search condition.
        /// </summary>
        public string Filter
        {
            get{return _filter;}
            set { _filter = value; }
        }

        /// <summary>
        /// Runs one search. Example: Query "select * from D " (no "where"), asd "(Drug_Name like
        /// 'AS%')" and OrderBy " order by x" run "select * from D  where ((Drug_Name like 'AS%'))
        /// order by x". Any exception is swallowed, so the grid keeps its previous rows.
        /// </summary>
        private void findtxt()
        {
            try
            {
                if (!string.IsNullOrEmpty(TextBox1.Text.Trim()))
                {
                    setquery(true); 
                }

                if (Filter.Trim() != string.Empty)
                {
                    // Filter goes first, and both sides are bracketed so an OR inside the search
                    // condition cannot escape the filter.
                    asd = " (" + Filter + ") and (" + asd + ")";
                }
                
                    // DirectSearch false stops here without querying, so asd is kept.
                    if (DirectSearch)
                    {
                        if (!string.IsNullOrEmpty(asd))
                        {
                            DataTable dt = new DataTable();
                            // Any "where" in Query, in any case and anywhere in it, makes the
                            // condition join with " and "; otherwise " where " is inserted.
                            dt = BLL.DB.GetData(((Query.ToLower().Contains("where") ? Query + " and " : Query + " where ") + "(" + asd + ")" + OrderBy).ToString());

                            ctrl.Visible = false;
                            asd = "";
                            // An empty result drops any earlier pick, so GetID returns "".
                            if (dt.Rows.Count <= 0) this.Tag = "";
                            ctrl.DataSource = null;
                            ctrl.Rows.Clear();
                            ctrl.DataSource = dt;
                            // gridsetting hides the grid again. TextBox1_TextChanged shows it
                            // afterwards if rows came back.
                            gridsetting();
                        }
                    }
            }
            catch
            {
            }

        }

        private void SetCtrlLocation()
        {

            ctrl.Visible = false;
        }

        /// <summary>
        /// Wired to Enter. Re-entering the box allows Additinalquery to run again on the next pick.
        /// </summary>
        private void TextBox1_GotFocus(object sender, EventArgs e)
        {
            IsGenericShown = false;
            TextBox1.BackColor = ClsGeneral.controlBackColor;
        }

        /// <summary>
        /// Moves the popup selection with the arrow keys while text is present. With exactly one
        /// row, that row is selected and arrow keys are ignored. Both arrows need an existing
        /// selection, which TextBox1_TextChanged provides by selecting row 0.
        /// </summary>
        private void TextBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (ctrl == null)
            {
                return;
            }

            try
            {
                if (!string.IsNullOrEmpty(TextBox1.Text.Trim()))
                {

                    if (ctrl.Rows.Count == 1)
                    {
                        ctrl.Rows[0].Selected = true;
                        return;
                    }

                    if (e.KeyCode == Keys.Down)
                    {
                        if (ctrl.Rows.Count > 0)
                        {
                            if (ctrl.SelectedRows.Count > 0)
                            {
                                // Down stops at the last row and Up stops at the first, with no
                                // wrap-around.
                                if (ctrl.SelectedRows[0].Index == ctrl.Rows.Count - 1)
                                {
                                    ctrl.Rows[ctrl.Rows.Count - 1].Selected = true;
                                }
                                else
                                {
                                    ctrl.Rows[ctrl.SelectedRows[0].Index + 1].Selected = true;
                                }
                            }
                        }
                    }


                    if (e.KeyCode == Keys.Up)
                    {
                        if (ctrl.Rows.Count > 0)
                        {
                            if (ctrl.SelectedRows.Count > 0)
                            {
                                if (ctrl.SelectedRows[0].Index == 0)
                                {
                                    ctrl.Rows[0].Selected = true;
                                }
                                else
                                {
                                    ctrl.Rows[ctrl.SelectedRows[0].Index - 1].Selected = true;
                                }
                            }

                        // Focus and the caret return to the end of the text after Up.
                        TextBox1.Focus();
                        TextBox1.Select(TextBox1.Text.Length, 0);
                        }
                    }
                }
            }
            finally
            {
                // Runs even after the early return, so the selected row is always scrolled into
                // view.
                if (ctrl != null)
                {
                    if (ctrl.SelectedRows.Count > 0)
                        scrollGrid(ctrl.SelectedRows[0].Index);
                }
            }
        }

        /// <summary>
        /// Keeps the selected row in the middle band of the visible rows. Example: 8 rows shown
        /// (halfCount 4), first shown row 0 and index 5 give 0+8-4 = 4 &lt;= 5, so the first shown
        /// row becomes 1. For index 3, 0+4 &gt; 3 gives max(-1, 0) = 0.
        /// </summary>
        private void scrollGrid(int index)
        {
            int halfCount = ctrl.DisplayedRowCount(false) / 2;
            //scroll screen
            if ((ctrl.FirstDisplayedScrollingRowIndex + halfCount > index) || ((ctrl.FirstDisplayedScrollingRowIndex + ctrl.DisplayedRowCount(false) - halfCount) <= index))
            {
                index = Math.Max(index - halfCount, 0);
                // FirstDisplayedScrollingRowIndex is -1 when no row is displayed, and it is left
                // alone in that case.
                if (ctrl.FirstDisplayedScrollingRowIndex >= 0)
                {
                    ctrl.FirstDisplayedScrollingRowIndex = index;
                }
            }
        }

        /// <summary>
        /// "1" makes the next focus loss skip the hide and the colour reset once and become "2".
        /// Other values take the normal path.
        /// </summary>
        public string FromEnter = "0";
        /// <summary>
        /// Wired to Leave. While the mouse is over the popup (indication 3) the grid stays visible,
        /// so the click that took focus can still pick a row.
        /// </summary>
        private void TextBox1_LostFocus(object sender, EventArgs e)
        {
            if (FromEnter == "1")
            {
                FromEnter = "2";
            }
            else
            {
                if (indication == 3)
                { }
                else
                {
                    if (ctrl != null)
                        ctrl.Visible = false;
                    indication = 1;
                }
                TextBox1.BackColor = ClsGeneral.controlDefaultColor;
            }
        }

        /// <summary>
        /// Pairs with ctrl_MouseLeave to keep indication at 3 only while the pointer rests on the
        /// grid.
        /// </summary>
        private void ctrl_MouseHover(object sender, EventArgs e)
        {
            indication = 3;
        }

        /// <summary>
        /// True once getadditionaldata has refilled the grid. It blocks a second run until
        /// TextBox1_GotFocus clears it.
        /// </summary>
        private bool IsGenericShown = false;
        /// <summary>
        /// Starts a search on each edit with at least two non-blank characters, shows the grid when
        /// rows return and preselects row 0. It then sizes the grid to its rows. Example: 4 rows of
        /// 22 px with a 23 px header gives 4*22 + 23 + 2 = 113 px.
        /// </summary>
        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            if (locktextchange)
                return;
            if (ctrl == null) return;

            if (!string.IsNullOrEmpty(TextBox1.Text.Trim()))
            {
                    if (TextBox1.Text.Trim().Length >= 2 )
                    {
                        findtxt();
                        this.BringToFront();
                        if (ctrl.Rows.Count > 0)
                        {
                            ctrl.Visible = true;
                        }
                    }

                    if (ctrl.Rows.Count > 0)
                    {
                        ctrl.Rows[0].Selected = true;
                    }
                
            }
            indication = 1;
            if (ctrl.Rows.Count > 0)
            {
                // Above 10 rows the height uses TotalRowAllowed rows. Example: 25 rows with the
                // default 10, 22 px rows and a 23 px header gives 245 px, and the rest scrolls.
                if (ctrl.Rows.Count > 10)
                {
                    ctrl.ClientSize = new System.Drawing.Size(ctrl.Width, TotalRowAllowed * ctrl.Rows[0].Height + ctrl.ColumnHeadersHeight + 2);
                }
                else
                {
                    ctrl.ClientSize = new System.Drawing.Size(ctrl.Width, ctrl.Rows.Count * ctrl.Rows[0].Height + ctrl.ColumnHeadersHeight + 2);
                }
            }
            else
            {
                // With no rows only the header strip and 2 px remain.
                ctrl.ClientSize = new System.Drawing.Size(ctrl.Width, ctrl.ColumnHeadersHeight + 2);
            }
            InActiveSetting(); 
        }

        /// <summary>
        /// TextBox1 tracks the control's width.
        /// </summary>
        private void SearchCombo_Resize(object sender, EventArgs e)
        {
            TextBox1.Width = this.Width;
        }

        private void ctrl_MouseLeave(object sender, EventArgs e)
        {
            indication = 1;
        }

        /// <summary>
        /// Brings the grid in front of sibling controls each time it appears, so it draws over
        /// them.
        /// </summary>
        private void ctrl_VisibleChanged(Object sender, EventArgs e)
        {
            if (ctrl != null)
                if (ctrl.Visible)
                {
                    ctrl.BringToFront();
                }
        }

        /// <summary>
        /// Replaces the grid contents with Additinalquery results for the chosen Tag. It sizes the
        /// grid to all rows with no cap and shows it only if rows came back. IsGenericShown is set
        /// either way, so an empty result does not re-run on the next pick.
        /// </summary>
        private void getadditionaldata()
        {
            if (Additinalquery != string.Empty)
            {
                if (this.Tag != null)
                {
                    ctrl.DataSource = GARLADOR.BLL.DB.GetData(Additinalquery.Replace("$tag$", this.Tag.ToString()));
                    if (ctrl.Rows.Count > 0)
                    {
                        ctrl.Rows[0].Selected = true;
                        ctrl.ClientSize = new System.Drawing.Size(ctrl.Width, ctrl.Rows.Count * ctrl.Rows[0].Height + ctrl.ColumnHeadersHeight + 2);
                        ctrl.Visible = true;
                        IsGenericShown = true;
                    }
                    else
                    {
                        ctrl.Visible = false;
                        IsGenericShown = true;
                    }
                }
            }
        }
        
        /// <summary>
        /// Applied after every bind. It makes the grid read-only, hides the HidenMember columns and
        /// the per-type columns, sets a 6.75-point centred font and single full-row selection,
        /// re-hooks events and picks selection colours. Any exception is swallowed.
        /// </summary>
        private void gridsetting()
        {
            try
            {
                ctrl.AllowUserToAddRows = false;
                ctrl.AllowUserToDeleteRows = false;
                ctrl.AllowUserToOrderColumns = false;
                ctrl.AllowUserToResizeRows = false;
                ctrl.ScrollBars = ScrollBars.Both;
                ctrl.ReadOnly = true;
                ctrl.ClearSelection();
                ctrl.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                if (HidenMember.Contains(","))
                {
                    foreach (string aa in HidenMember.Split(Convert.ToChar(",")))
                    {
                        if (aa.Trim() != "" & ctrl.Columns[aa] != null) ctrl.Columns[aa].Visible = false;
                    }
                }
                else
                {
                    if (HidenMember.Trim() != "" & ctrl.Columns[HidenMember] != null) ctrl.Columns[HidenMember].Visible = false;
                }

                // Each per-type block has its own try, so a missing column skips only the
                // remaining settings of that block.
                if (CtrlType.ToLower().Trim() == "Patient".ToLower())
                {
                    try
                    {
                        ctrl.Columns["fname"].Visible = false;
                        ctrl.Columns["lname"].Visible = false;
                        ctrl.Columns["DOB_Hidden"].Visible = false;
                        ctrl.Columns["phone_Hidden"].Visible = false;
                        ctrl.Columns["status"].Visible = false;
                    }
                    catch
                    {

                    }
                }
                if (CtrlType.ToLower().Trim() == "AutoRefillPatient".ToLower())
                {
                    try
                    {
                        ctrl.Columns["fname"].Visible = false;
                        ctrl.Columns["lname"].Visible = false;
                        ctrl.Columns["DOB_Hidden"].Visible = false;
                        ctrl.Columns["phone_Hidden"].Visible = false; 
                        ctrl.Columns["status"].Visible = false;
                        ctrl.Columns["ChargeAccount"].Visible = false;
                    }
                    catch
                    {

                    }
                }
                else if (CtrlType.ToLower().Trim() == "ChargeAccount".ToLower())
                {
                    try
                    {
                        ctrl.Columns["Recordid"].Visible = false;
                        ctrl.Columns["patientid"].Visible = false;
                        ctrl.Columns["DOB_Hidden"].Visible = false;
                        ctrl.Columns["Active"].Width = 40;
                    }
                    catch
                    {

                    }
                }
                else if (CtrlType.ToLower().Trim() == "ChargeAccountGroup".ToLower())
                {
                    try
                    {
                        ctrl.Columns["Recordid"].Visible = false;
                        ctrl.Columns["Address"].Width = 300;
                        ctrl.Columns["SNo"].Width = 40;
                        ctrl.Columns["GroupName"].Width = 200;
                    }
                    catch
                    {

                    }
                }
                else if (CtrlType.ToLower().Trim() == "prescriber".ToLower())
                {
                    try
                    {
                        ctrl.Columns["fname"].Visible = false;
                        ctrl.Columns["lname"].Visible = false;
                    }
                    catch
                    {

                    }
                }
                else if (CtrlType.ToLower().Trim() == "alldrug".ToLower())
                {
                    try
                    {
                        ctrl.Columns["DrugName"].Width = 150;
                        ctrl.Columns["DIN"].Width = 70;
                        ctrl.Columns["Manufacturer"].Width = 400;
                        ctrl.Columns["Size"].Width = 50;
                        ctrl.Columns["Class"].Width = 50;
                        ctrl.Columns["Qty"].Width = 120;
                    }
                    catch
                    {

                    }
                }
                else if (CtrlType.ToLower().Trim() == "drug".ToLower())
                {
                    try
                    {
                        ctrl.Columns["isgeneric"].Visible = false;
                        ctrl.Columns["siginfo"].Visible = false;
                        ctrl.Columns["NDC_ProductID"].Visible = false;
                        // Hides every visible column whose name contains "qty" except one named
                        // exactly "qty". Example: "Qty_In_Hand" is hidden while "Qty" stays.
                        foreach (DataGridViewColumn ss  in ctrl.Columns)
                        {
                            if (ss.Visible)
                            {
                                if (ss.Name.ToLower().Contains("qty") && ss.Name.ToLower() !="qty")
                                {
                                    ss.Visible = false;
                                }
                            }
                        }
                    }
                    catch
                    {

                    }
                }
                else if (CtrlType.ToLower().Trim() == "compounddrug".ToLower())
                {
                    try
                    {
                        ctrl.Columns["isgeneric"].Visible = false;
                        ctrl.Columns["siginfo"].Visible = false;
                        ctrl.Columns["NDC_ProductID"].Visible = false;
                    }
                    catch
                    {

                    }
                }
                else if (CtrlType.ToLower().Trim() == "allergydrug".ToLower())
                {
                    try
                    {
                        ctrl.Columns["RecordID"].Visible = false;
                        ctrl.Columns["ALLERGY_CLASS_id"].Visible = false;
                    }
                    catch
                    { 
                    }
                }


                foreach (DataGridViewColumn col in ctrl.Columns)
                {
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    col.DefaultCellStyle.Font = new Font(ctrl.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                } 
                ctrl.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                ctrl.ColumnHeadersDefaultCellStyle.Font = new Font(ctrl.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);

                ctrl.ColumnHeadersDefaultCellStyle.BackColor = SystemColors.Control;
                ctrl.MultiSelect = false;
                ctrl.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                ctrl.RowHeadersVisible = false;
                ctrl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // The grid is hidden here, and TextBox1_TextChanged decides whether to show it.
                ctrl.Visible = false;
                if (withEventsField_ctrl != null)
                {
                    // Removing before adding keeps each handler attached once, even though this
                    // method runs after every search.
                    withEventsField_ctrl.MouseHover -= new System.EventHandler(this.ctrl_MouseHover);
                    withEventsField_ctrl.MouseLeave -= new System.EventHandler(this.ctrl_MouseLeave);
                    withEventsField_ctrl.VisibleChanged -= new System.EventHandler(ctrl_VisibleChanged);
                    withEventsField_ctrl.CellClick -= new DataGridViewCellEventHandler(dgv_CellClick);
                    withEventsField_ctrl.DataError -= new DataGridViewDataErrorEventHandler(dgv_DataError);

                }
                if (withEventsField_ctrl != null)
                {
                    withEventsField_ctrl.MouseHover += new System.EventHandler(this.ctrl_MouseHover);
                    withEventsField_ctrl.MouseLeave += new System.EventHandler(this.ctrl_MouseLeave);
                    withEventsField_ctrl.VisibleChanged +=new System.EventHandler(ctrl_VisibleChanged); 
                    withEventsField_ctrl.CellClick += new DataGridViewCellEventHandler(dgv_CellClick);
                    withEventsField_ctrl.DataError += new DataGridViewDataErrorEventHandler(dgv_DataError);
                }

                // Runs after the local settings, so whatever it sets for this CtrlType replaces
                // the same properties set above.
                ClsGeneral.DgvSearchComboSetting(ctrl, CtrlType);

                // Several rows get a strong highlight, while a single row (already auto-selected)
                // gets a light one.
                if (ctrl.RowCount > 1)
                {
                    ctrl.DefaultCellStyle.SelectionBackColor = Color.BlueViolet;
                    ctrl.DefaultCellStyle.SelectionForeColor = Color.White;
                }
                else if (ctrl.RowCount == 1)
                {
                    ctrl.DefaultCellStyle.SelectionBackColor = Color.Ivory;
                    ctrl.DefaultCellStyle.SelectionForeColor = Color.Black;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Patient lists only. Rows whose Status cell reads "0" get red back and selection colours
        /// with white text. A row without a readable Status is skipped by its own catch.
        /// </summary>
        private void InActiveSetting()
        {
            if (ctrl == null)
            {
                return;
            }
            
                try
                {
                    if (CtrlType == null)
                        return;

                    if (CtrlType.ToLower().Trim() != "Patient".ToLower()) 
                        return;

                    foreach (DataGridViewRow aa in ctrl.Rows)
                    {
                        try
                        {
                            if (aa.Cells["Status"].Value.ToString() == "0")
                            {
                                aa.DefaultCellStyle.BackColor = Color.Red;
                                aa.DefaultCellStyle.SelectionBackColor = Color.Red;
                                aa.DefaultCellStyle.ForeColor = Color.White;
                            }
                        }
                        catch
                        { }
                    }
                }
                catch (Exception ex)
                {
                    GARLADOR.BLL.Errorlog.WriteError("SearchCombo", "InActiveSetting", ex.Message, ex);
                }
        }

        /// <summary>
        /// Aborts thread_FillLoadRx when one is set, and any exception from the abort is swallowed.
        /// </summary>
        private void KillThread()
        {
            try
            {
                if (thread_FillLoadRx != null)
                    thread_FillLoadRx.Abort();
            }
            catch
            { }
        }

        private Thread thread_FillLoadRx = null;

        /// <summary>
        /// Configures a DB instance with a procedure name, a function key and the patient id, and
        /// returns the first table of ProcessValue1's result. Any exception, including a result
        /// with no tables, returns null.
        /// </summary>
        public DataTable DisplayProfileSearchByPatient(string PatID)
        {
            try
            {
                DB dd = new DB();
                dd.Procedure = "RXP_Getdata_RX";
                dd.Function = "Process.DisplayProfileSearchRxTop20";
                dd.argument1 = PatID;

                return dd.ProcessValue1().Tables[0];
                
            }
            catch 
            {
                return null;
            }
        }

        /// <summary>
        /// Defaults to true. When false, findtxt builds the condition but never queries or rebinds.
        /// </summary>
        public bool DirectSearch
        {
            get { return _DirectSearch; }
            set { _DirectSearch = value; }
        }
        private bool _DirectSearch = true;

        /// <summary>
        /// Primes Query, OrderBy and Filter for the configured CtrlType before the first keystroke.
        /// It forces upper-case entry to match the upper-cased LIKE terms and starts with the grid
        /// hidden.
        /// </summary>
        private void SearchCombo_Load(object sender, EventArgs e)
        {
            setquery(false);

            TextBox1.CharacterCasing = CharacterCasing.Upper;

            if (ctrl != null)
                ctrl.Visible = false;
        }



        /// <summary>
        /// Runs before TextChanged on every key while the popup is visible. Enter on a selected row
        /// commits it the same way a click does, and any other key hides the grid until TextChanged
        /// shows fresh results.
        /// </summary>
        private void TextBox1_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (ctrl == null) return;
            if (!SetCtr.Visible) return;

            if (ctrl.Rows.Count > 0)
            {
                if (ctrl.SelectedRows.Count > 0)
                {
                    if (ctrl.SelectedRows[0].Index > -1)
                    {
                        if (e.KeyChar == '\r')
                        {
                            locktextchange = true;
                            this.Tag = ctrl.SelectedRows[0].Cells[ValueMember].Value.ToString().Trim();
                            TextBox1.Text = ctrl.SelectedRows[0].Cells[DisplayMember].Value.ToString().Trim();
                            locktextchange = false;
                            TextBox1.SelectAll();
                            // When Additinalquery runs, the method returns early so the refilled
                            // grid stays visible. Otherwise it falls through and hides the grid.
                            if (Additinalquery != string.Empty)
                            {
                                if (!IsGenericShown)
                                {
                                    getadditionaldata();
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            ctrl.Visible = false;
        }

        /// <summary>
        /// Only defers to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enter and Leave are wired to TextBox1_GotFocus and TextBox1_LostFocus, and both boxes
        /// start at 147×20.
        /// </summary>
        private void InitializeComponent()
        {
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // TextBox1
            // 
            this.TextBox1.BackColor = System.Drawing.Color.White;
            this.TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBox1.Location = new System.Drawing.Point(0, 0);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(147, 20);
            this.TextBox1.TabIndex = 0;
            this.TextBox1.TextChanged += new System.EventHandler(this.TextBox1_TextChanged);
            this.TextBox1.Leave += new System.EventHandler(this.TextBox1_LostFocus);
            this.TextBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBox1_KeyUp);
            this.TextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox1_KeyPress_1);
            this.TextBox1.Enter += new System.EventHandler(this.TextBox1_GotFocus);
            // 
            // SearchCombo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.TextBox1);
            this.Name = "SearchCombo";
            this.Size = new System.Drawing.Size(147, 20);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Tag starts as "" so GetID works before any pick. Load primes the query state for the
        /// configured CtrlType.
        /// </summary>
        public SearchCombo()
        {
            InitializeComponent();
            this.Tag = "";
            this.Resize += new System.EventHandler(SearchCombo_Resize);
            this.Load += new EventHandler(SearchCombo_Load);
        }
    }
}
