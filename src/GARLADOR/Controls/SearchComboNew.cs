/*
 * Turns a text box into a type-ahead lookup: typing two or more characters builds a SQL condition
 * from the text, binds the resulting table to the grid held in ctrl, and picking a row puts its
 * ValueMember cell in Tag and its DisplayMember cell in the box. TextChanged calls findtxt, which
 * chooses a condition builder by CtrlType, and gridsetting restyles the grid and re-attaches its
 * handlers. Enter or a row click commits a pick, arrow keys move the selection, and leaving the
 * box hides the grid unless the mouse is over it. CtrlType, DisplayMember and ValueMember must be
 * set before typing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;
using System.Data.SqlClient;
using System.Threading;
using System.Data;
using System.Configuration;
using System.Xml;
using System.IO;

namespace GARLADOR.Controls
{
    public partial class SearchComboNew : UserControl
    {
        /// <summary>
        /// Decides which quantity columns stay visible in drug results when more than one inventory
        /// type exists; when empty, only the column named exactly qty is kept.
        /// </summary>
        public string InvTypeName = "";
        private string Server_Name = "";
        private string Database_Name = "";
        private string uid = "";
        private string pwd = "";
        private string SqlQuery_pub="";
        private string XML_File_Path="";
        private string XML_Field_Display = "";
        /// <summary>
        /// Holds 1 when XmlFilePath has a non-blank path and 0 otherwise; LoadDataTable branches on
        /// it.
        /// </summary>
        private byte XMLUsed = 0;
        /// <summary>
        /// Statement run after a pick, with every $tag$ in it replaced by the chosen Tag value;
        /// when empty, no follow-up lookup happens.
        /// </summary>
        public string Additinalquery = "";
        private XmlDocument doc = new XmlDocument();
        private MyDataGrivView withEventsField_ctrl = new MyDataGrivView();

        /// <summary>
        /// Set true while code writes a chosen row's text into the box, so that TextChanged does
        /// not start a new search on that write.
        /// </summary>
        public bool locktextchange = false;
        private int Allowthread = 0;
        /// <summary>
        /// Holds 1 normally and 3 while the mouse hovers over the grid; LostFocus keeps the grid
        /// open at 3 so that a click on a row still lands.
        /// </summary>
        public byte indication = 1;
        /// <summary>
        /// Condition text that findtxt builds for the current search, cleared once the grid has
        /// been rebound.
        /// </summary>
        private string asd = "";
        private ThreadingPriority Thread_Priority = ThreadingPriority.Normal;
        /// <summary>
        /// Number of rows the dropdown grid is sized to show once the results exceed ten.
        /// </summary>
        private int _TotalRowAllowed = 10;
        bool _LoadProfileData = false;
        /// <summary>
        /// When this is "1", the next Leave of the box only changes it to "2" and skips both hiding
        /// the grid and validation.
        /// </summary>
        public string FromEnter = "0";


        private int _x;
        public int x
        {
            get
            {
                return _x;
            }
            set
            {
                _x = value;
            }
        }
        private int _y;
        public int y { get { return _y; } set { _y = value; } }

        /// <summary>
        /// Results grid that searches fill and hide; SetCtr lets the host replace it, and
        /// gridsetting attaches this control's handlers to it.
        /// </summary>
        private MyDataGrivView ctrl
        {
            get
            {
                return (withEventsField_ctrl);
            }
            set
            {
                withEventsField_ctrl = value;
            }
        }
        /// <summary>
        /// Commits the clicked row as the choice; clicks on the header (row -1) or outside the row
        /// range are ignored.
        /// </summary>
        public void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (ctrl == null) return;
            if (((e.RowIndex < 0 || ctrl.Rows.Count - 1 < e.RowIndex)))
                return;

            // Cells are looked up by the ValueMember and DisplayMember column names, so both must
            // match columns in the bound result table.
            Tag = ctrl.Rows[e.RowIndex].Cells[ValueMember].Value.ToString().Trim();
            // The lock stops this text write from starting a new search that would replace the
            // rows just picked from.
            locktextchange = true;
            TextBox1.Text = ctrl.Rows[e.RowIndex].Cells[DisplayMember].Value.ToString().Trim();
            locktextchange = false;
            ctrl.Visible = false;
            indication = 1;
            // Focus returns to the box with the caret at the end, so typing can continue after the
            // pick.
            TextBox1.Focus();
            TextBox1.Select(TextBox1.Text.Length, 0);
            if (Additinalquery != "")
            {
                getadditionaldata();
            }
        }
        public int TotalRowAllowed
        {
            get { return _TotalRowAllowed; }
            set { _TotalRowAllowed = value; }
        }

        /// <summary>
        /// Tag starts as an empty string, which is the value GetID reports when nothing has been
        /// picked.
        /// </summary>
        public SearchComboNew()
        {
            InitializeComponent();
            Tag = "";
            this.Resize += new EventHandler(SearchCombo_Resize);
            this.Load += new EventHandler(SearchCombo_Load);
        }

        [Description("Select the Priority of Threading")]
        public ThreadingPriority ThreadPriority
        {
            get { return Thread_Priority; }
            set { Thread_Priority = value; }
        }

        [Description("Enter the Server Name")]
        public string ServerName
        {
            get
            {
                return Server_Name;
            }
            set
            {
                Server_Name = value;
            }
        }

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
        private string _ctrltype = "";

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
        private string _HidenMember = "";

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

        private bool _DirectSearch = true;

        public bool DirectSearch
        {
            get
            {
                return _DirectSearch;
            }
            set
            {
                _DirectSearch = value;
            }
        }
        private string _Query = "";

        public string Query
        {
            get
            {
                return _Query;
            }
            set
            {
                _Query = value;
            }
        }


        private void SetCtrlLocation()
        {

            ctrl.Visible = false;
        }

        private string _SearchingMember = "";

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
        /// Clears Tag first when the box is empty, so deleting the text also drops the previous
        /// pick before the ID is read.
        /// </summary>
        public string GetID
        {
            get
            {
                ValidateData();
                return this.Tag.ToString();
            }
        }

        private string _DisplayMember = "";
        public string DisplayMember
        {
            get { return _DisplayMember; }
            set { _DisplayMember = value; }
        }

        private string _ValueMember = "";
        public string ValueMember
        {
            get { return _ValueMember; }
            set { _ValueMember = value; }
        }

        [Description("Enter the Path Of Xml File to Read from")]
        public string XmlFilePath
        {
            get
            {
                return XML_File_Path;
            }
            set
            {
                // Any non-blank path switches loading to the XML branch, and a blank one switches
                // it back to the query branch.
                XMLUsed = 1;
                XML_File_Path = value;
                if (string.IsNullOrEmpty(value.Trim()))
                {
                    XMLUsed = 0;
                }
            }
        }

        [Description("Enter the comma seperated Field Names to be Displayed in Control and on which Distinct Query will be executed")]
        public string XMLFieldDisplay
        {
            get
            {
                return XML_Field_Display;
            }
            set
            {
                XML_Field_Display = value;
            }
        }

        [Description("Enter the Database Name ")]
        public string DatabaseName
        {
            get
            {
                return Database_Name;
            }
            set
            {
                Database_Name = value;
            }
        }

        public string UserId
        {
            get
            {
                return uid;
            }
            set
            {
                uid = value;
            }
        }

        public string Password
        {
            get
            {
                return pwd;
            }
            set
            {
                pwd = value;
            }
        }

        public string QueryName
        {
            get
            {
                return SqlQuery_pub;
            }
            set
            {
                SqlQuery_pub = value;
            }
        }

        public int AllowThreading
        {
            get
            {
                return Allowthread;
            }
            set
            {
                Allowthread = value;
            }
        }

        /// <summary>
        /// Loads from the XML file when XMLUsed is 1 and by QueryName otherwise, showing a message
        /// box instead when the needed property is blank.
        /// </summary>
        private void LoadDataTable()
        {
            if (XMLUsed == 1)
            {
                if (string.IsNullOrEmpty(XML_File_Path.Trim()))
                {
                    MessageBox.Show("First,Fill the XML File Path Property,Plz", "Control Error");
                }
                else
                    Xml(XML_File_Path);
            }
            else
            {
                if (string.IsNullOrEmpty(SqlQuery_pub.Trim()))
                {
                    MessageBox.Show("First,Fill the Query Name Property,Plz", "Control Error");
                }
                else
                    LoadDatatableFromDatabase(SqlQuery_pub);
            }
        }
        /// <summary>
        /// Reads the file into a DataSet and returns its first table, so the XML must yield at
        /// least one table.
        /// </summary>
        private DataTable ReadXMLData(string Filepath)
        {
            DataSet ds = new DataSet();
            StreamReader sr = new StreamReader(Filepath, false);
            ds.ReadXml(sr);
            return ds.Tables[0];

             
        }

        /// <summary>
        /// Builds a one-column table named data in which each row holds the source row's values
        /// joined with commas; for example, 5 and ABC become 5,ABC.
        /// </summary>
        private DataTable concate(DataTable tbl)
        {
            DataTable Resulttbl = new DataTable();
            Resulttbl.Columns.Add(new DataColumn("data", typeof(string)));
            DataRow row = null;
            DataRow srow = null;

            int i = 0;

            string retval="";

            foreach (DataRow dr in tbl.Rows)
            {
                srow = dr;
                row = Resulttbl.NewRow();
                i = 0;
                for (i = 0; i <=tbl.Columns.Count- 1 ; i++)
                {
                    retval += ","+ srow[i];
                }
                // Every value was prefixed with a comma, so dropping the first character leaves
                // only the separators between values.
                retval =  retval.Remove(0,1);
                row[0] = retval;
                Resulttbl.Rows.Add(row);
                retval = "";
            }

            return Resulttbl;
        }

        /// <summary>
        /// Returns one Data row per distinct combination of the comma-separated fields in sss.
        /// Sorting by those fields puts equal combinations next to each other, so comparing each
        /// row with the last one emitted is enough to drop repeats.
        /// </summary>
        private DataTable SelectDistinct1(DataTable SourceTable, string sss)
        {
           
            string[] field =null;
            field = sss.Split(Convert.ToChar(","));

            object[] lastValues = null;
            DataTable dt = null;

           
            lastValues = new object[field.Length];
            dt = new DataTable();
            
            dt.Columns.Add("Data");

            // The empty filter keeps every row; the joined field list is used only as the sort
            // order.
            DataRow[] rows = SourceTable.Select("", string.Join(", ", field));

            foreach (DataRow currentRow in rows)
            {

                if (!fieldValuesAreEqual(lastValues, currentRow, field))
                {
                    DataRow row = null;
                    string data = "";
                    row = dt.NewRow();
                    for (short i = 0; i <= field.Length - 1 ; i++)
                    {
                        data += ", " + currentRow[field[i]];
                    }

                    // Values are joined with a leading comma and space, and removing one character
                    // leaves the space, so 1 and X give " 1, X".
                    data = data.Remove(0,1);
                    row[0] = data;

                    dt.Rows.Add(row);
                    // Only emitted rows update lastValues, so later repeats compare as equal and
                    // are skipped.
                    setLastValues(lastValues, currentRow, field);
                }

            }
            return dt;
        }


        /// <summary>
        /// Stores the row's values for the given fields, in field order, as the comparison base for
        /// the next row.
        /// </summary>
        private void setLastValues(object[] lastValues, DataRow sourceRow, string[] fieldNames)
        {
            for (int i = 0; i <= fieldNames.Length - 1 ; i++)
            {
                lastValues[i] = sourceRow[fieldNames[i]];
            }
        }

        /// <summary>
        /// A null slot, as on the first row, counts as different, so the first sorted row is always
        /// emitted; otherwise values are compared with Equals.
        /// </summary>
        private bool fieldValuesAreEqual(object[] lastValues, DataRow currentRow, string[] fieldNames)
        {
            bool areEqual = true;
            for (int i = 0; i <= fieldNames.Length - 1 ; i++)
            {
                if (lastValues[i] == null || !lastValues[i].Equals(currentRow[fieldNames[i]]))
                {
                    areEqual = false;
                    break;
                }
            }
            return areEqual;
        }

        private void Xml(string path)
        {
          


        }

    
        public void FillCombo()
        {
            if (Allowthread > 0)
            {
                
            }
            else
            {
                LoadDataTable();
            }
        }

        private SqlConnection conn = null;

        private void LoadDatatableFromDatabase(string SqlQuery)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                if (conn == null)
                    conn = new SqlConnection(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                SqlDataReader dr = null;
                try
                {
                    conn.Open();
                    cmd.CommandText = SqlQuery;
                    cmd.Connection = conn;
                    dr = cmd.ExecuteReader();
                    ctrl.DataSource = null;
                    ctrl.Rows.Clear();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    dr.Close();
                    conn.Close();
                    conn.Dispose();
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Scratch fields written by the query builders below; each builder resets sss before
        /// appending clauses to it.
        /// </summary>
        int icount = 1;
        string sss = "";
        string phone = "";
        string DEA = "";
        string FAX = "";
        string Opr = "";
        string UPC = "";

        /// <summary>
        /// Generic builder that ORs a prefix LIKE on each SearchingMember column. Numeric text
        /// tests every column; other text skips a column named NDC, and text containing commas ANDs
        /// one LIKE per piece instead.
        /// </summary>
        private string GetDynamicQuery(string ttt)
        {

            string mystr = "";
            Opr = "";
            sss = "";
            string falg = _SearchingMember;
            foreach (var s in falg.Split(Convert.ToChar(",")))
            {
                if (IsNumeric(ttt))
                {
                    sss = sss + "(" + s + " like '" + ttt.Trim().ToUpper() + "%') or";
                }
                else if (s.Trim().ToUpper() == "NDC")
                {
                    continue;
                }
                else
                {

                    if (ttt.Contains(","))
                    {
                        foreach (var ss in ttt.Split(','))
                        {
                            // Opr becomes % after the first piece and is not reset between
                            // columns, so for text A,B and column NAME the result is (NAME like
                            // 'A%') and (NAME like '%B%'); every later column gets % before all of
                            // its pieces.
                            sss = sss + "(" + s + " like '" + Opr + ss.Trim().ToUpper() + "%') and ";
                            Opr = "%";
                        }
                    }
                    else
                    {
                        sss = sss + "(" + s + " like '" + ttt.Trim().ToUpper() + "%') or";
                    }
                }
            }

            if (!string.IsNullOrEmpty(sss))
            {
                // An AND list ends in " and " (5 characters) and an OR list ends in " or" (3
                // characters), so the tail is trimmed by the matching length.
                if (sss.Contains(" and "))
                    mystr = sss.Substring(0, sss.Length - 5);
                else
                    mystr = sss.Substring(0, sss.Length - 3);
            }

            return mystr;
        }

        string lastserial = "";
        bool IsSerialSearch = false;
        int IcountNumeric = 0;
        int IcountString = 0;

        /// <summary>
        /// Builds the prescriber condition. If the comma pieces mix numeric and non-numeric parts,
        /// the current grid is filtered in place instead and an empty string is returned, so
        /// findtxt runs no new query.
        /// </summary>
        private string GetPrescriberData(string ttt)
        {
            IcountString = 0;
            IcountNumeric = 0;
            IsSerialSearch = false;
            // Slashes are ignored when testing a piece, and the loop stops as soon as both kinds
            // of piece have been seen.
            foreach (var s in ttt.Split(Convert.ToChar(",")))
            {
                // lastserial is cleared for each piece, so it keeps a value only when the numeric
                // piece is the one that completes the mix: SMITH,12 filters on 12, while 12,SMITH
                // filters on an empty prefix.
                lastserial = "";
                if (string.IsNullOrEmpty(s))
                { }
                else
                {

                    if (IsNumeric(s.Replace("/", "")))
                    {
                        IcountNumeric = IcountNumeric + 1;
                        lastserial = s;
                    }
                    else
                    {
                        IcountString = IcountString + 1;
                    }
                    if (IcountNumeric > 0 && IcountString > 0)
                    {
                        IsSerialSearch = true;
                        break;
                    }
                }
            }

            if (IsSerialSearch)
            {
                // The filter works on the table already bound to the grid, so it narrows the
                // previous search's rows by the SNo column.
                DataTable dtt = ((DataTable)ctrl.DataSource);
                dtt.DefaultView.RowFilter = " SNo like '" + lastserial + "%'";
                ctrl.DataSource = dtt.DefaultView.ToTable();
                gridsetting();
                return "";
            }
            else
            {
                string mystr = "";
                sss = "";
                phone = "";
                DEA = "";
                FAX = "";
                // Numeric text is matched against NPI and, with dashes removed on both sides,
                // against the office phone and fax numbers.
                if (IsNumeric(ttt.Replace("/", "")))
                {
                    sss = sss + "(p.NPI like '" + ttt.Trim().ToUpper() + "%')";
                    phone = "((replace(convert(varchar(15),p.Office_Phone),'-','') like '" + ttt.Replace("-", "").Trim().ToUpper() + "%'))";
                    FAX = "((replace(convert(varchar(15),p.FAX_Phone),'-','') like '" + ttt.Replace("-", "").Trim().ToUpper() + "%'))";
                }
                else
                {

                    if (ttt.Contains(","))
                    {
                        // Text with a comma is read as last name, first name; either side may be
                        // empty, and an empty side is left out.
                        var s = ttt.Split(Convert.ToChar(","));
                        if (s.Length > 0)
                        {
                            if (!string.IsNullOrEmpty(s[0]))
                            { sss = sss + "(p.lname like '" + s[0].Trim().ToUpper() + "%') and "; }
                            if (!string.IsNullOrEmpty(s[1]))
                            {  sss = sss + "(p.fname like '" + s[1].Trim().ToUpper() + "%') and "; }
                          
                        }
                       
                    }
                    else
                    {
                        // A single word is matched against the last name or the DEA number.
                        sss = sss + "(p.lname like '" + ttt.Trim().ToUpper() + "%')";
                        DEA = "(convert(varchar(15),p.DEA_Number) like '" + ttt.Trim().ToUpper() + "%')";
                    }
                }
                if (!string.IsNullOrEmpty(sss))
                {
                    if (sss.Contains(" and "))
                        mystr = sss.Substring(0, sss.Length - 5);
                    else
                        mystr = sss;
                }
                // Each extra clause wraps what came before, so numeric input 123 ends as FAX or
                // (phone or ((p.NPI like '123%'))), and a single word X ends as DEA or ((p.lname
                // like 'X%')).
                if (phone != "")
                {
                    mystr = phone + " or (" + mystr + ")";
                }
                if (DEA != "")
                {
                    mystr = DEA + " or (" + mystr + ")";
                }
                if (FAX != "")
                {
                    mystr = FAX + " or (" + mystr + ")";
                }
                return mystr;
            }
        }

        /// <summary>
        /// Patient version of the prescriber builder: it uses the same mixed-piece SNo filter,
        /// matches numeric text against date of birth without slashes and phone without dashes, and
        /// reads names as last name, first name.
        /// </summary>
        private string GetPatientData(string ttt)
        {
            IcountString = 0;
            IcountNumeric = 0;
            IsSerialSearch = false;
            foreach (var s in ttt.Split(Convert.ToChar(",")))
            {
                lastserial = "";
                if (string.IsNullOrEmpty(s))
                { }
                else
                {
                    if (IsNumeric(s.Replace("/", "")))
                    {
                        IcountNumeric = IcountNumeric + 1;
                        lastserial = s;
                    }
                    else
                    {
                        IcountString = IcountString + 1;
                    }
                    if (IcountNumeric > 0 && IcountString > 0)
                    {
                        IsSerialSearch = true;
                        break;
                    }
                }
            }

            if (IsSerialSearch)
            {
                DataTable dtt = ((DataTable)ctrl.DataSource);
                dtt.DefaultView.RowFilter = " SNo like '" + lastserial + "%'";
                ctrl.DataSource = dtt.DefaultView.ToTable();
                gridsetting();
                return "";
            }
            else
            {
                string mystr = "";
                sss = "";
                phone = "";
                if (IsNumeric(ttt.Replace("/", "")))
                {
                    // The DOB clause closes one more parenthesis than it opens, and the phone
                    // clause opens one more than it closes; they balance only in the combined
                    // phone or (DOB) form below, so edit them together.
                    sss = sss + "(replace(convert(varchar(15),p.DOB ,101),'/','') like '" + ttt.Replace("/", "").Trim().ToUpper() + "%'))";
                    phone = "(((replace(convert(varchar(15),p.phone),'-','') like '" + ttt.Replace("-", "").Trim().ToUpper() + "%'))";
                }
                else
                {

                    if (ttt.Contains(","))
                    {
                        var s = ttt.Split(Convert.ToChar(","));
                        if (s.Length > 0)
                        {
                            if (!string.IsNullOrEmpty(s[0]))
                            { sss = sss + "(p.lname like '" + s[0].Trim().ToUpper() + "%') and "; }
                            if (!string.IsNullOrEmpty(s[1]))
                            { sss = sss + "(p.fname like '" + s[1].Trim().ToUpper() + "%') and "; }                            
                        }
                       
                    }
                    else
                    {
                        sss = sss + "(p.lname like '" + ttt.Trim().ToUpper() + "%')";
                    }
                }
                if (!string.IsNullOrEmpty(sss))
                {
                    if(sss.Contains(" and "))
                        mystr = sss.Substring(0, sss.Length - 5);
                    else
                        mystr = sss;
                }
                if (phone != "")
                {
                    mystr = phone + " or (" + mystr + ")";
                }

                return mystr;
            }
        }

        string prefix = "";
        /// <summary>
        /// Builds the drug condition. Text that is numeric once slashes, dashes and quotes are
        /// removed is matched as an NDC, UPC or barcode; any other text is matched against
        /// Drug_Name.
        /// </summary>
        private string GetDrugData(string ttt)
        {
            string mystr = "";
            prefix = "";
            icount = 1;
            sss = "";

            if (IsNumeric(ttt.Replace("/", "").Replace("-", "").Replace("'", "")))
            {
                ttt = ttt.Replace("/", "").Replace("-", "").Replace("'", "").Trim();
                // Both the stored NDC (with dashes removed) and the typed digits drop their
                // leading zeros via patindex, which finds the first non-zero character; typed
                // 00123 therefore compares as 123% against stored values stripped the same way.
                sss = sss + "(substring(replace(isnull(NDC_ProductID,''),'-',''), patindex('%[^0]%',replace(isnull(NDC_ProductID,''),'-','')), 20)  like substring('" + ttt.Trim().ToUpper() + "%', patindex('%[^0]%','" + ttt.Trim().ToUpper() + "%'), 20))";
                // Typed digits longer than 11 are cut to 11 for the UPC test but used whole for
                // the barcode test.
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
                    foreach (var s in ttt.Split(Convert.ToChar(",")))
                    {

                        // Every piece after the first may match anywhere in the name, so AMOX,500
                        // gives (Drug_Name like 'AMOX%') and (Drug_Name like '%500%'); icount
                        // counts empty pieces too.
                        if (icount > 1) prefix = "%";
                        if (!string.IsNullOrEmpty(s))
                        {
                            sss = sss + "(Drug_Name like '" + prefix + s.Trim().ToUpper() + "%') and ";
                        }
                        icount = icount + 1;
                    }
                }
                else
                {
                    sss = sss + "(Drug_Name like '" + ttt.Trim().ToUpper() + "%')";
                }
            }
            if (!string.IsNullOrEmpty(sss))
            {
                if (sss.Contains(" and "))
                    mystr = sss.Substring(0, sss.Length - 5);
                else
                    mystr = sss;

            }
            if (phone != "")
            {
                mystr = phone + " or (" + mystr + ")";
            }
            return mystr;
        }


        /// <summary>
        /// Returns true when the text parses as a decimal; null, empty or unparsable text gives
        /// false.
        /// </summary>
        public static bool IsNumeric(string Text)
        {
            try
            {
                if (string.IsNullOrEmpty(Text)) return false;
                decimal ex = decimal.Parse(Text);
                return true;
            }
            catch { return false; }
        }
        string OrderBy = "";
        /// <summary>
        /// Chooses the base query and condition builder by CtrlType, compared without regard to
        /// case, then runs the combined statement and rebinds the grid. Text passed to the builders
        /// is trimmed and upper-cased, with single quotes doubled.
        /// </summary>
        private void findtxt()
        {
            try
            {
                OrderBy = "";
                if (!string.IsNullOrEmpty(TextBox1.Text.Trim()))
                {
                    if (CtrlType.ToLower().Trim().ToString() == "Patient".ToLower())
                    {
                        Query = GlobalData.GlobalVariables.PatientQuery + "  ";
                        asd = GetPatientData(TextBox1.Text.Trim().ToUpper().Replace("'", "''"));
                    }
                    else if (CtrlType.ToLower().Trim().ToString() == "prescriber".ToLower())
                    {
                        Query = GlobalData.GlobalVariables.PrescriberQuery + "  ";
                        asd = GetPrescriberData(TextBox1.Text.Trim().ToUpper().Replace("'", "''"));
                    }
                    else if (CtrlType.ToLower().Trim().ToString() == "drug".ToLower())
                    {
                        // Only drug searches get an ORDER BY: highest absolute quantity on hand
                        // first, then name and strength.
                        OrderBy = " order by abs(Isnull(Qty_In_Hand,0)) desc,Drug_Name asc,DrugStrength asc";
                        Query = GlobalData.GlobalVariables.DrugQueryWithQTY + "  ";
                        asd = GetDrugData(TextBox1.Text.Trim().ToUpper().Replace("'", "''"));
                    }
                    else
                    {
                        // Other types keep Query as the host set it and build the condition from
                        // SearchingMember.
                        asd = GetDynamicQuery(TextBox1.Text.Trim().ToUpper().Replace("'", "''"));
                    }
                }

                if (DirectSearch)
                {
                    if (string.IsNullOrEmpty(asd))
                    {
                        return;
                    }
                    else
                    {
                        // If the base query already contains where, in any case, the condition is
                        // appended with and; otherwise it is appended with where. Either way the
                        // condition is wrapped in parentheses and followed by OrderBy.
                        DataTable Result = DB.GetData((Query.ToLower().Contains("where") ? Query + " and " : Query + " where ") + "(" + asd + ")" + OrderBy);
                        ctrl.Visible = false;
                        asd = "";
                        // An empty result clears Tag, so a previous pick is not kept once the text
                        // no longer matches anything.
                        if (!(Result.Rows.Count > 0)) Tag = ""; 
                        // The data source is cleared before rebinding so that the grid drops the
                        // old rows and columns.
                        ctrl.DataSource = null;
                        ctrl.Rows.Clear();                    
                        ctrl.DataSource = Result;
                        // gridsetting ends by hiding the grid, and TextChanged then decides
                        // whether to show it again.
                        gridsetting();
                       
                    }

                }
            }

            catch 
            {
            }
        }
        /// <summary>
        /// Runs a ready-made condition instead of building one from the box: single quotes are
        /// stripped, no ORDER BY is added, and Tag is always cleared.
        /// </summary>
        public void findtxt(string txt)
        {
            if (string.IsNullOrEmpty(txt)) return;

            txt = txt.Replace("'", "");
            try
            {
                if (!string.IsNullOrEmpty(txt))
                {
                    if (CtrlType.ToLower().Trim().ToString() == "Patient".ToLower())
                    {
                        Query = GlobalData.GlobalVariables.PatientQuery + " ";
                        asd = txt;
                    }
                    else if (CtrlType.ToLower().Trim().ToString() == "prescriber".ToLower())
                    {
                        Query = GlobalData.GlobalVariables.PrescriberQuery + "  ";
                        asd = txt;
                    }
                    else if (CtrlType.ToLower().Trim().ToString() == "drug".ToLower())
                    {
                        Query = GlobalData.GlobalVariables.DrugQueryWithQTY + " ";
                        asd = txt;
                    }
                    else
                    {
                        asd = txt;
                    }
                }

                if (DirectSearch)
                {
                    if (!string.IsNullOrEmpty(asd))
                    {
                        DataTable Result = DB.GetData((Query.ToLower().Contains("where") ? Query + " and " : Query + " where ") + "(" + asd + ")" );
                        ctrl.Visible = false;
                        asd = "";
                        Tag = "";
                        ctrl.DataSource = null;
                        ctrl.Rows.Clear();
                        ctrl.DataSource = Result;
                        gridsetting();
                    }    
                }
                return;
            }

            catch
            {
            }
        }

        private void TextBox1_GotFocus(object sender, EventArgs e)
        {

            TextBox1.BackColor = ClsGeneral.controlBackColor;

        }

        /// <summary>
        /// Keeps the grid selection in step with the arrow keys while focus stays in the box. A
        /// single result row is simply selected; Down and Up move one row at a time and stop at the
        /// last and first rows.
        /// </summary>
        private void TextBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (ctrl == null) {
            }
            else 
            {           
                try
                {
                if (ctrl.Rows.Count == 1)
                {
                    ctrl.Rows[0].Selected = true;
                    // This return still passes through the finally block, which scrolls to the
                    // selected row.
                    return;
                }
                if (e.KeyCode == Keys.Down)
                {
                    if (ctrl.Rows.Count > 0)
                    {
                        if (ctrl.SelectedRows.Count > 0)
                        {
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
                        TextBox1.Focus();
                        TextBox1.Select(TextBox1.Text.Length, 0);
                    }
                }



            }
                catch
                {
                }
                finally
    	{
                    // Runs after every key, keeping the selected row scrolled toward the middle of
                    // the grid.
                    if (ctrl != null)
                    {
                        if (ctrl.SelectedRows.Count > 0)
                            scrollGrid(ctrl.SelectedRows[0].Index);
                    }
        }
            }
        }

        /// <summary>
        /// Scrolls only when index lies outside the middle band of the visible rows. With 10 rows
        /// shown, halfway is 5; with row 0 at the top, index 7 is at or past 0+10-5, so the top row
        /// becomes 2.
        /// </summary>
        private void scrollGrid(int index)
        {
            int halfway = ctrl.DisplayedRowCount(false) / 2;
            if ((ctrl.FirstDisplayedScrollingRowIndex + halfway) > index ||
                (ctrl.FirstDisplayedScrollingRowIndex + ctrl.DisplayedRowCount(false) - halfway) <= index)
            {
                index = Math.Max(index - halfway, 0);
                // FirstDisplayedScrollingRowIndex is -1 when no row is shown, and the grid is then
                // left alone.
                if (ctrl.FirstDisplayedScrollingRowIndex >= 0)
                {
                    ctrl.FirstDisplayedScrollingRowIndex = index;
                }
            }
        }

        /// <summary>
        /// Runs on Leave. A FromEnter value of "1" makes this one Leave do nothing except move the
        /// flag to "2".
        /// </summary>
        private void TextBox1_LostFocus(object sender, EventArgs e)
        {

            if (FromEnter == "1")
            {
                FromEnter = "2";
                return;
            }

            // At indication 3 the mouse is over the grid, so the grid stays open for the click
            // that caused the focus loss.
            if (!(indication == 3))
            {
                if (ctrl != null) ctrl.Visible = false;
                indication = 1;
            }

            ValidateData();
            TextBox1.BackColor = ClsGeneral.controlDefaultColor;
        }

        /// <summary>
        /// Resets Tag to empty when it is missing or the box is empty; a non-empty box keeps
        /// whatever Tag holds, even if the text was edited by hand.
        /// </summary>
        public void ValidateData()
        {
            if (Tag == null || TextBox1.Text == "")
            {
                Tag = "";
            }
        }

        private void ctrl_MouseHover(object sender, EventArgs e)
        {
            indication = 3;
        }

        /// <summary>
        /// Searches once the trimmed text has at least two characters, then sizes the grid to its
        /// rows.
        /// </summary>
        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            if (locktextchange)
                return;
            if (ctrl == null) return;

            if (!string.IsNullOrEmpty(TextBox1.Text.Trim()))
            {
                if (TextBox1.Text.Trim().Length >= 2)
                {

                    findtxt();
                    this.BringToFront();
                    if (ctrl.Rows.Count > 0)
                    {
                        ctrl.Visible = true;
                    }
                }
                // The first row is preselected so that Enter picks it without using the arrow
                // keys.
                if (ctrl.Rows.Count > 0)
                {
                    ctrl.Rows[0].Selected = true;
                }
            }
            indication = 1;
            // The height is the row count times the first row's height, plus the header, plus 2;
            // above ten rows, TotalRowAllowed is used instead. For example, 25 rows of 22 pixels
            // with a 23-pixel header and the default 10 give 10*22+23+2 = 245.
            if (ctrl.Rows.Count > 0)
            {
                if (ctrl.Rows.Count > 10)
                {
                    ctrl.ClientSize = new Size(ctrl.Width, ((_TotalRowAllowed * ctrl.Rows[0].Height)) + ctrl.ColumnHeadersHeight + 2);
                }
                else
                {
                    ctrl.ClientSize = new Size(ctrl.Width, ((ctrl.Rows.Count * ctrl.Rows[0].Height)) + ctrl.ColumnHeadersHeight + 2);
                }
            }
            else
            {
                // With no rows, the grid shrinks to just its header.
                ctrl.ClientSize = new Size(ctrl.Width, ctrl.ColumnHeadersHeight + 2);
            }
        }

        private void SearchCombo_Resize(object sender, EventArgs e)
        {
            // The text box tracks the control's width, so resizing the control resizes the box.
            TextBox1.Width = this.Width;
        }

        private void ctrl_MouseLeave(object sender, EventArgs e)
        {
            indication = 1;
        }

        /// <summary>
        /// When the grid is shown, it is raised above its sibling controls.
        /// </summary>
        private void ctrl_VisibleChanged(object sender, EventArgs e)
        {
            if (ctrl != null)
                if (ctrl.Visible)
            {
                ctrl.BringToFront();
            }
            ValidateData();
        }

        /// <summary>
        /// Runs Additinalquery for the current pick and shows its rows in the same grid, sized to
        /// all rows with no TotalRowAllowed cap; nothing happens while Tag is empty.
        /// </summary>
        public void getadditionaldata()
        {
            if (Additinalquery != "")
            {
                if ((this.Tag != null) && (this.Tag.ToString() != ""))
                {
                    string cfg = Additinalquery.Replace("$tag$", this.Tag.ToString());

                    ctrl.Visible = false;
                    ctrl.DataSource = DB.GetData(cfg);
                    if (ctrl.Rows.Count > 0)
                    {
                        ctrl.Rows[0].Selected = true;
                        ctrl.ClientSize =
                                    new Size(ctrl.Width, (ctrl.Rows.Count * ctrl.Rows[0].Height) + ctrl.ColumnHeadersHeight + 2);
                        ctrl.Visible = true;
                    }
                    else
                    {
                        ctrl.Visible = false;
                    }

                    // More than one row gets a strong selection colour, and a single row gets a
                    // pale one.
                    if (ctrl.RowCount > 1)
                    {
                        ctrl.DefaultCellStyle.SelectionBackColor = Color.BlueViolet;
                        ctrl.DefaultCellStyle.SelectionForeColor = Color.White;
                    }
                    else
                    {
                        ctrl.DefaultCellStyle.SelectionBackColor = Color.Ivory;
                        ctrl.DefaultCellStyle.SelectionForeColor = Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// Restyles the grid after every rebind: read-only, one full row selected at a time,
        /// columns filling the width, and columns hidden per HidenMember and CtrlType. Any failure
        /// silently stops the remaining steps.
        /// </summary>
        void gridsetting()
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

            // HidenMember is either a single column name or a comma list; names with no matching
            // column are skipped.
            if (HidenMember.Contains(","))
            {
                foreach (var c in HidenMember.Split(Convert.ToChar(",")))
                {
                    if (c.Trim() !="" & ctrl.Columns[c] != null)
                        ctrl.Columns[c].Visible = false;
                }
            }
            else
            {
                if (HidenMember.Trim() != "" & ctrl.Columns[HidenMember] != null)
                    ctrl.Columns[HidenMember].Visible = false;
            }

            // Type-specific columns are hidden inside their own try, so the first missing column
            // ends that block but not the styling after it.
            if (CtrlType.ToLower().Trim().ToString() == "Patient".ToLower())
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
            else if (CtrlType.ToLower().Trim().ToString() == "prescriber".ToLower())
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
            else if (CtrlType.ToLower().Trim().ToString() == "drug".ToLower())
            {
                try
                {
                  
                    ctrl.Columns["isgeneric"].Visible = false;
                    ctrl.Columns["siginfo"].Visible = false;
                    ctrl.Columns["NDC_ProductID"].Visible = false;
                    // With several inventory types, columns whose names contain qty stay visible
                    // only if they also contain InvTypeName, or, when InvTypeName is empty, only
                    // the one named qty stays; with a single type, only qty stays.
                    if (GlobalData.GlobalVariables.InventoryTypeCount >1)
                    {
                        foreach (DataGridViewColumn dc in ctrl.Columns)
                        {
                            if (InvTypeName == "")
                            {
                                if (dc.Visible && dc.Name.ToLower().Contains("qty") && dc.Name.ToLower() != "qty")
                                {
                                    dc.Visible = false;
                                }
                            }
                            else
                            {
                                if (dc.Visible && dc.Name.ToLower().Contains("qty") && !(dc.Name.ToLower().Contains(InvTypeName.ToLower())))
                                {
                                    dc.Visible = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (DataGridViewColumn dc in ctrl.Columns)
                        {
                         
                                if (dc.Visible && dc.Name.ToLower().Contains("qty") && dc.Name.ToLower() != "qty")
                                {
                                    dc.Visible = false;
                                }
                            
                        }
                    }
                   
                }

                catch
                {
                }
            }

            foreach (DataGridViewColumn dc in ctrl.Columns)
            {
                dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Every column gets a small, centred regular font based on the grid's default font
                // family.
                dc.DefaultCellStyle.Font = new Font(ctrl.DefaultCellStyle.Font.FontFamily, (float)6.75, FontStyle.Regular);
            }


            ctrl.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ctrl.ColumnHeadersDefaultCellStyle.Font = new Font(ctrl.DefaultCellStyle.Font.FontFamily, (float)6.75, FontStyle.Regular);
            ctrl.ColumnHeadersDefaultCellStyle.BackColor = SystemColors.Control;

            ctrl.MultiSelect = false;



            ctrl.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ctrl.RowHeadersVisible = false;

            ctrl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The grid is hidden here, and callers show it again when there are rows.
            ctrl.Visible = false;

            // Handlers are removed before being added, so repeated calls leave exactly one
            // subscription of each; removing a handler that is not attached does nothing.
            if (ctrl != null)
            {
                ctrl.MouseHover -= ctrl_MouseHover;
                ctrl.MouseLeave -= ctrl_MouseLeave;
                ctrl.VisibleChanged -= ctrl_VisibleChanged;
                ctrl.CellClick -= dgv_CellClick;
                ctrl.DataError -= dgv_DataError;
            }
            if (ctrl != null)
            {
                ctrl.MouseHover += ctrl_MouseHover;
                ctrl.MouseLeave += ctrl_MouseLeave;
                ctrl.VisibleChanged += ctrl_VisibleChanged;
                ctrl.CellClick += dgv_CellClick;
                ctrl.DataError += dgv_DataError;
            }
            ClsGeneral.DgvSearchComboSetting(ctrl, CtrlType);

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
        /// With this handler attached, the grid does not show its own error dialog for cells it
        /// cannot handle; Cancel is set as well.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Applies only to patient grids: rows whose Status cell is 0 get a red background, also
        /// when selected, with white text. A row without a readable Status is skipped, and other
        /// errors are written to Errorlog.
        /// </summary>
        public void InActiveSetting()
        {
            if (ctrl == null)
            { }
            else
            {
                try
                {
                    if (CtrlType.ToLower().Trim().ToString() != "Patient".ToLower())
                    {
                        return;
                    }
                    foreach (DataGridViewRow dr in ctrl.Rows)
                    {
                        try
                        {
                            if (dr.Cells["Status"].Value.ToString() == "0")
                            {
                                while (dr.DefaultCellStyle.BackColor != Color.Red)
                                {
                                    dr.DefaultCellStyle.BackColor = Color.Red;
                                    dr.DefaultCellStyle.SelectionBackColor = Color.Red;
                                    dr.DefaultCellStyle.ForeColor = Color.White;
                                }
                            }
                        }
                        catch
                        {

                        }
                    }
                    ctrl.EndEdit();
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("SearchComboNew", "InActiveSetting", ex.Message, ex);
                }
            }
        }
        private void KillThread()
        {
            try
            {
                if (thread_FillLoadRx != null) thread_FillLoadRx.Abort();
                return;
            }
            catch
            {

            }
        }


        Thread thread_FillLoadRx;
        /// <summary>
        /// Fills a DB object with a procedure name, a function name and the patient ID, and returns
        /// the first table of ProcessValue1's result; any exception returns null.
        /// </summary>
        public DataTable DisplayProfileSearchByPatient(string PatID)
        {
            try
            {
                DB sprx = new DB();
                sprx.Procedure = "RXP_Getdata_RX";
                sprx.Function = "Process.DisplayProfileSearchRxTop20";
                sprx.argument1 = PatID;
                return sprx.ProcessValue1().Tables[0];
            }
            catch
            {
                return null;
            }
        }





        /// <summary>
        /// Upper-cases typing in the box and hides the grid. The Query values set here already
        /// carry a where or and tail, but findtxt sets Query again for these three types before
        /// each search.
        /// </summary>
        private void SearchCombo_Load(object sender, EventArgs e)
        {
            if (CtrlType.ToLower().Trim().ToString() == "Patient".ToLower())
            {
                Query = GlobalData.GlobalVariables.PatientQuery + " where ";
            }
            else if (CtrlType.ToLower().Trim().ToString() == "prescriber".ToLower())
            {
                Query = GlobalData.GlobalVariables.PrescriberQuery + " and ";
            }
            else if (CtrlType.ToLower().Trim().ToString() == "drug".ToLower())
            {
                _SearchingMember = "Drug_Name,NDC_ProductID";
                Query = GlobalData.GlobalVariables.DrugQueryWithQTY + " and ";
            }
            TextBox1.CharacterCasing = CharacterCasing.Upper;
            if (ctrl != null) ctrl.Visible = false;
        }

        /// <summary>
        /// Enter on a selected row commits it, as a click does. Any other key, and Enter when there
        /// is no Additinalquery, hides the grid; a later TextChanged shows it again when rows are
        /// found.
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
                            MemoryManagement.FlushMemory();
                            locktextchange = true;
                            Tag = ctrl.SelectedRows[0].Cells[ValueMember].Value.ToString().Trim();
                            TextBox1.Text = ctrl.SelectedRows[0].Cells[DisplayMember].Value.ToString().Trim();
                            locktextchange = false;
                            // The whole text is selected so that the next keystroke replaces the
                            // pick.
                            TextBox1.SelectAll();

                            if (Additinalquery != "")
                            {
                                getadditionaldata();
                                // Returns so that the grid stays visible with the follow-up rows.
                                return;
                            }
                        }
                    }
                }
            }
            ctrl.Visible = false;
        }

        public MyDataGrivView SetCtr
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

        public enum ThreadingPriority
        {
            Highest,
            Normal,
            Lowest,
            BelowNormal,
            AboveNormal,
        }
    }
}
