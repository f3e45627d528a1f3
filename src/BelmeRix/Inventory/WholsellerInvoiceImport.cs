/*
 * Loads wholesaler invoice files into one of two staging tables, shows the staged lines in
 * dgvInvoice, and posts ticked lines as purchases into drug or point-of-sale item inventory. The
 * vendor combo's text picks the route at every step: the comma route splits a whole file on commas
 * into its own staging table, and the fixed-width route cuts each line by the layout in
 * sup_InvoiceImportFormat into Sup_WholesellerInvoiceDetail. Verify & Update first posts ticked
 * lines it can match by NDC, UPC, barcode or name; if any unimported staged row remains, the grid
 * is rebuilt with a per-row Mapping combo and IsRemainData is set, so the next press posts every
 * remaining row by its chosen id. A posted line is marked IsImport 1, which keeps it out of the
 * lists that show unimported rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Collections;
using System.IO;
using GlobalData;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Utils;
using static GARLADOR.Validation;
using BelmeRix.GARLADORWebRef;
 
namespace BelmeRix.Inventory
{
    public partial class WholsellerInvoiceImport : Form
    {
        /// <summary>
        /// Scratch result of Controls.Find, reused by the two focus colour handlers; it carries
        /// nothing from one event to the next.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Shared combo cell reference: the remaining-rows loaders point it at each row's Mapping
        /// cell to assign that row's choices, and both update methods point it at cell index 4 to
        /// read the chosen id. Its value only means something right after it is assigned.
        /// </summary>
        DataGridViewComboBoxCell cell;
        /// <summary>
        /// Selects which Verify &amp; Update pass runs. False posts only ticked rows with automatic
        /// matching. True means the grid holds the remaining-rows view with Mapping combos; the two
        /// remaining-rows formatters set it, and the next update posts every unimported row by its
        /// combo choice and then clears it.
        /// </summary>
        private bool IsRemainData = false;
        /// <summary>
        /// One business object reused for every rx_drug posting; AddInventory reassigns each field
        /// it uses and sets RecordID to 0 before every call, so no value from an earlier row is
        /// meant to survive into the next.
        /// </summary>
        private GARLADOR.BLL.InventoryUpdate objInventoryUpdate = new GARLADOR.BLL.InventoryUpdate();
        /// <summary>
        /// Counterpart used by AddOTCInventory for rows posted to the point-of-sale item table,
        /// reused across rows in the same way.
        /// </summary>
        private AdvancedPOS.BLL.InventoryUpdate objPOSInventoryUpdate = new AdvancedPOS.BLL.InventoryUpdate();

        public WholsellerInvoiceImport()
        {
            // Tag is set before InitializeComponent and is not read anywhere in this class.
            this.Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// Shared Enter handler for the vendor combo, the Is Import box and the history Get Data
        /// button. It looks the sender up again by Name through the whole control tree and passes
        /// the first match to ClsGeneral for the focus colour, so two controls sharing one name
        /// would colour whichever is found first.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)(sender)).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Leave counterpart that hands the control back to ClsGeneral for its normal colour; each
        /// control wired to the Enter handler is wired here too, so every focus colour is undone
        /// when focus moves on.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)(sender)).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// SELECT list of the most recent grid query; every loader rebuilds it before use and
        /// appends its own FROM, WHERE and ORDER BY, so an old value never reaches a new query.
        /// </summary>
        private string InvoiceQuery = "";

        /// <summary>
        /// Startup order matters: the vendor list must be filled before GetInvoiceData, because the
        /// vendor text decides which staging table is read and which grid layout is applied.
        /// </summary>
        private void WholsellerInvoiceImport_Load(object sender, EventArgs e)
        {
            try
            {
                // Single-file mode is the default; unticking it makes Browse Invoice read every
                // matching file in a chosen folder.
                chkSinglfile.Checked = true;
                // grp1 and grp2 share the same position and size, so exactly one is shown: grp1 is
                // the import toolbar and grp2 the dated history filter that btnHistory and button6
                // swap between.
                grp1.Visible = true;
                grp2.Visible = false;
                // The date range defaults to one month back from GlobalVariables.CurrentDate up to
                // that date; loaders use it only when called with Onload false.
                DtpFromDate.Value = GlobalVariables.CurrentDate.AddMonths(-1);
                DtpToDate.Value = GlobalVariables.CurrentDate;
                 fillVendor();
                 // Onload true lists every unimported staged row of the selected route regardless
                 // of the dates, with no message when there is none.
                 GetInvoiceData(false, 0, true);
                 btnInvoiceImport.Focus();
                 btnInvoiceImport.Select();

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("WholsellerInvoiceImport", "ExtractPrescriberDirFile", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Binds the vendor list to cmbVendor with an extra "Select" entry at index 0, which the
        /// import and update checks treat as no vendor.
        /// </summary>
        public void fillVendor()
        {
            try
            {
                Vendor objVendor = new Vendor();
                DataTable dt = null;
                dt = new DataTable();
                dt = objVendor.VendorList();
                if (dt != null)
                {

                    // The new row is filled by column position, not by name: column 1 gets "0" and
                    // column 2 gets "Select", so this relies on VendorList returning its columns
                    // in that order, with RecordID and VendorName among them as bound below.
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][1] = "0";
                    dt.Rows[0][2] = "Select";
                    // AcceptChanges marks the inserted row as unchanged, so the bound table
                    // carries no pending edits.
                    dt.AcceptChanges();
                    cmbVendor.DataSource = dt;
                    cmbVendor.DisplayMember = "VendorName";
                    cmbVendor.ValueMember = "RecordID";
                    // Presets a default vendor by its display text; the Load handler reads
                    // cmbVendor.Text right after this call, so this choice also decides the route
                    // of the first list.
                    cmbVendor.Text = "MCKESSON";
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("WholsellerInvoiceImport", "fillVendor", ex.Message, ex);
            }
        }

        /// <summary>
        /// Only index 0, the "Select" entry, is refused here; the vendor text then decides which
        /// reader parses the chosen file or files.
        /// </summary>
        private void btnInvoiceImport_Click(object sender, EventArgs e)
        {
            

            if (cmbVendor.SelectedIndex == 0)
            {
                v.MsgBox("No Vendor Selected..");
            }
            else
             ImportVendorInvoiceData();

        }

        /// <summary>
        /// Asks for one file or one folder and hands each path to the reader the vendor text
        /// selects, then reloads the grid once with the date-filtered unimported rows. Both readers
        /// catch and log their own errors, so a bad file neither stops the next one nor produces a
        /// message from this method.
        /// </summary>
        public void ImportVendorInvoiceData()
        {
            string FileExtension = ".txt";
          
            
            try
            {
                // The wait cursor is put back to the arrow on the cancel paths, at the end of the
                // work, in the catch, and in the comma reader's finally.
                this.Cursor = Cursors.WaitCursor;
                #region get folder wise file
                if (chkSinglfile.Checked == false)
                {
                    FolderBrowserDialog fbd = new FolderBrowserDialog();

                    // The dialog result is not checked; a cancel leaves SelectedPath empty, which
                    // the next test treats as no folder chosen.
                    fbd.ShowDialog();
                    string samplepath = fbd.SelectedPath;
                    if (samplepath == "")
                    {
                        this.Cursor = Cursors.Arrow;
                        return;
                    }
                    //================get all files
                    string[] files = Directory.GetFiles(samplepath, "*" + FileExtension);
                    // Directory.GetFiles with a three-letter extension pattern also matches longer
                    // extensions that begin with it, so a name.txtx file is read too; a folder
                    // with no match ends with a message and no reload.
                    if (files.Length <= 0)
                    {
                         v.MsgBox("Invoice Not Found.");
                         return;
                    }
                    // Every file goes through the same vendor-text test as in single-file mode,
                    // and each reader commits its rows file by file, so files read before a
                    // failure stay staged.
                    foreach (string fn in files)
                    {
                        if (cmbVendor.Text.ToString().ToLower().Trim().Contains("cardinal") == true)

                        {
                            ReadAndImportCardinalInvoice(fn);
                        }
                        else
                        {
                            ReadAndImportMckessonInvoice(fn);
                        }
                    }
                    // Onload false with IsImport 0 lists unimported rows whose CreatedDate falls
                    // in the date range; the rows just staged carry the server's getdate(), so
                    // they appear when the To Date reaches the day of the import.
                    GetInvoiceData(false, 0, false);
                }
                else
                {
                    // Single-file mode starts browsing at the C: drive; any file type can be
                    // chosen because no filter is set.
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.InitialDirectory = @"C:";
                    openFileDialog.Title = "Select Vendor Invoice (must be in CSV format without header txt file) ";
                    string FileFullPath = "";
                    // FileName is taken only when the dialog returns OK, so a cancel leaves
                    // FileFullPath empty and the method returns with the cursor restored.
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                        FileFullPath = openFileDialog.FileName;
                    if ((FileFullPath == string.Empty) || (FileFullPath == ""))
                    {
                        this.Cursor = Cursors.Arrow;
                        return;
                    }
                    if (cmbVendor.Text.ToString().ToLower().Trim().Contains("cardinal") == true)
                    {
                        ReadAndImportCardinalInvoice(FileFullPath);
                    }
                    else
                    {
                        ReadAndImportMckessonInvoice(FileFullPath);
                    }
                    GetInvoiceData(false, 0, false);
                }

                this.Cursor = Cursors.Arrow;
                #endregion
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                Errorlog.WriteError("WholsellerInvoiceImport", "ImportVendorInvoiceData", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Returns the text between the first findfrom and the next findto after it, or "" when
        /// either is missing. For src "Invoice Number: 123 Order Number: 9" with findfrom "Invoice
        /// Number:" and findto "Order Number:", start is 0, end is 20 and the result is " 123 ",
        /// spaces kept.
        /// </summary>
        public string Between(string src, string findfrom, string findto)
        {
            int start = src.IndexOf(findfrom);
            // The findto search begins after findfrom, so a findto that occurs only before
            // findfrom gives "". When findfrom is absent, start is -1, the search still runs from
            // findfrom.Length - 1, and the check below discards its result.
            int end = src.IndexOf(findto, start + findfrom.Length);
            if (start < 0 || end < 0) { return ""; }
            else
            {
                string between = src.Substring(start + findfrom.Length, end - start - findfrom.Length);
                return between;
            }
        }

        /// <summary>
        /// Reads a whole comma-separated invoice file and inserts one staging row per record,
        /// taking the column order from the staging table's own schema. Fields are consumed left to
        /// right, one per copied column, so the file's field order must match that column order
        /// with the skipped columns left out.
        /// </summary>
        public void ReadAndImportCardinalInvoice(string FilePath)
        {
            try
            {
                string values = "";
                string columns = "";
                string ins = "";

                // The file is one string split only on commas, so line breaks do not end records;
                // a line break stays at the edge of whichever field it falls in and is removed by
                // the Trim applied to every value.
                string StrFile = System.IO.File.ReadAllText(FilePath);

                if (StrFile == "")
                {
                    return;
                }
                // A file with a header ending in ",Class," yields its invoice number from between
                // the two labels, and only the text after ",Class," is kept as data.
                if (StrFile.Contains(",Class,") == true)
                {
                    string strTemp = StrFile.Replace(",Class,", "|");
                    string[] Data = strTemp.Split('|');
                    // Exactly two parts are required: if ",Class," occurs twice, the header stays
                    // in the data and the invoice number stays empty.
                    if (Data.Length == 2)
                    {
                        ins = Between(StrFile, "Invoice Number:", "Order Number:");
                        StrFile = Data[1];
                    }
                }



                string[] split = StrFile.Split(',');

                if (split.Length <= 0) return;

                // With no header the invoice number is "0", so every headerless file is checked
                // against, and stored under, that same number.
                if (ins == "") ins = "0";

                // This query does two jobs: its rows show whether the invoice number is already
                // staged, and its columns, present even when no row matches, drive the field
                // mapping in the loop below.
                DataTable dtloop = DB.GetData("select * from sup_cardinalinvoiceimport where InvoiceNO='" + ins.Replace("'", "''") + "'");


                if (dtloop.Rows.Count > 0)
                {
                    // Staging the same invoice again is allowed after confirmation; when
                    // v.MsgBoxWarningYesNo returns No, nothing from this file is inserted.
                    if (v.MsgBoxWarningYesNo("'Invoice No " + ins + " Already imported.\r\n Do You want to continue?") == DialogResult.No)
                    {
                        return;
                    }
                }


                // Index into split shared by every record; each record continues from where the
                // previous one stopped.
                int i = 0;

                string PkgSize = "1";
                string Pkg = "1";
                string UOMNew = "";
                string PkgSize_UOM = "";

                // One pass of the while builds and runs one INSERT, and the loop ends when i lands
                // exactly on split.Length after a record. A record cut short makes split[i] run
                // past the end; the exception goes to the catch, and records already inserted
                // stay.
                while (i != split.Length)
                {
                    values = "";
                    columns = "";
                    PkgSize = "1";
                    Pkg = "1";
                    UOMNew = "";
                    PkgSize_UOM = "";

                    // Names are compared lower-cased and trimmed. RecordId, IsImport and
                    // CreatedDate are left to the table or to the INSERT's own tail, and PkgSize,
                    // Pack and UOM are written together by the size branch, so none of these
                    // consumes a field.
                    foreach (DataColumn dc in dtloop.Columns)
                    {
                        if (dc.ToString().ToLower().Trim() == "RecordId".ToLower())
                        {
                            continue;
                        }
                        else if (dc.ToString().ToLower().Trim() == "IsImport".ToLower())
                        {
                            continue;
                        }
                        else if (dc.ToString().ToLower().Trim() == "CreatedDate".ToLower())
                        {
                            continue;
                        }
                        else if (dc.ToString().ToLower().Trim() == "PkgSize".ToLower())
                        {
                            continue;
                        }
                        else if (dc.ToString().ToLower().Trim() == "Pack".ToLower())
                        {
                            continue;
                        }
                        else if (dc.ToString().ToLower().Trim() == "UOM".ToLower())
                        {
                            continue;
                        }
                        else if (dc.ToString().ToLower().Trim() == "InvoiceNo".ToLower())
                        {
                            // The invoice number comes from the header, not from the fields, so
                            // its value is written without reading split.
                            columns = columns + dc.ToString().Trim() + ",";
                            values = values + "'" + ins.Replace("'", "").Trim() + "',";
                            // Stepping i back cancels the increment at the end of this iteration,
                            // so the current field is kept for the next column.
                            i = i - 1;
                        }
                        else if (dc.ToString().ToLower().Trim() == "size".ToLower())
                        {
                            // The size field fills four columns. For "2x100 ML", s1 is {"2", "100
                            // ML"}, Pkg is "2", s2 is {"100", "ML"}, PkgSize is "100" and UOMNew
                            // is "ML"; in column order the values are size '100.00', PkgSize
                            // '2x100 ML', Pack '2.00' and UOM 'ML'.
                            PkgSize = "1";
                            Pkg = "1";
                            UOMNew = "";
                            PkgSize_UOM = "";
                            columns = columns + dc.ToString().Trim() + ",PkgSize,Pack,UOM,";

                            // The raw text is kept with quotes removed and is always written,
                            // whichever branch builds the numbers.
                            PkgSize_UOM = split[i].ToString().Replace("'", "").Trim();

                            // Text without an x keeps the defaults, so size and Pack become '1.00'
                            // and UOM is empty; the split below accepts x or X.
                            if (PkgSize_UOM.ToLower().Trim().Contains("x"))
                            {
                                string[] s1 = split[i].ToString().Replace("'", "").Trim().Split('x', 'X');

                                // Anything other than exactly one x, such as "2x3x4", also falls
                                // back to the defaults.
                                if (s1.Length == 2)
                                {
                                    Pkg = s1[0];
                                    string[] s2 = s1[1].Split(' ');
                                    PkgSize = s2[0];
                                    UOMNew = s2.Length > 1 ? s2[1] : "";

                                    // An empty side becomes 1. For "2x 100", s1[1] starts with a
                                    // space, so s2 is {"", "100"}: PkgSize falls back to 1 and
                                    // UOMNew becomes "100".
                                    if (Pkg == "") Pkg = "1";
                                    if (PkgSize == "") PkgSize = "1";

                                    if (ClsGeneral.IsNumeric(PkgSize) && ClsGeneral.IsNumeric(Pkg))
                                    {
                                        // The format "{0:0.00}" writes two decimals using the
                                        // current culture's separator, so 100 becomes "100.00".
                                        values = values + "'" + string.Format("{0:0.00}", Convert.ToDouble(PkgSize)) + "','" + PkgSize_UOM + "','" + string.Format("{0:0.00}", Convert.ToDouble(Pkg)) + "','" + UOMNew + "',";
                                    }
                                    else
                                    {
                                        if (!ClsGeneral.IsNumeric(PkgSize)) PkgSize = "1";
                                        if (!ClsGeneral.IsNumeric(Pkg)) Pkg = "1";
                                        values = values + "'" + string.Format("{0:0.00}", Convert.ToDouble(PkgSize)) + "','" + PkgSize_UOM + "','" + string.Format("{0:0.00}", Convert.ToDouble(Pkg)) + "','" + UOMNew + "',";
                                    }
                                }
                                else
                                {
                                    values = values + "'" + string.Format("{0:0.00}", Convert.ToDouble(PkgSize)) + "','" + PkgSize_UOM + "','" + string.Format("{0:0.00}", Convert.ToDouble(Pkg)) + "','" + UOMNew + "',";
                                }
                            }
                            else
                            {
                                values = values + "'" + string.Format("{0:0.00}", Convert.ToDouble(PkgSize)) + "','" + PkgSize_UOM + "','" + string.Format("{0:0.00}", Convert.ToDouble(Pkg)) + "','" + UOMNew + "',";
                            }
                        }
                        else
                        {
                            // Every other column takes the next field with single quotes removed
                            // and surrounding whitespace trimmed.
                            columns = columns + dc.ToString().Trim() + ",";
                            values = values + "'" + split[i].ToString().Replace("'", "").Trim() + "',";
                        }
                        // Runs for every copied column, the size branch included, so each one
                        // consumes exactly one field.
                        i = i + 1;
                    }

                    if ((columns != "") && (values != ""))
                    {
                        // IsImport is written as 0 and CreatedDate as the server's getdate(), the
                        // value the date filters later compare against.
                        DB.GetData("insert into sup_cardinalinvoiceimport (" + columns + "IsImport,CreatedDate) values(" + values + "0,getdate())");
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, with no message, and ImportVendorInvoiceData goes on to
                // the next file.
                Errorlog.WriteError("WholsellerInvoiceImport", "ReadAndImportCardinalInvoice", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Stages every line of a fixed-width file as one row of Sup_WholesellerInvoiceDetail,
        /// cutting fields by the Field, Start and Width rows of sup_InvoiceImportFormat. Layout
        /// field names become INSERT column names as they stand, so they must match the staging
        /// table's columns.
        /// </summary>
        private void ReadAndImportMckessonInvoice(string FilePath)
        {
            try
            {
                string[] file;
                // Lines are read separately, unlike the comma route, so each line is one record.
                file = System.IO.File.ReadAllLines(FilePath);
                if (file.Length == 0)
                {
                    return;
                }

                Hashtable InvoicedDict;
                //to find no of columns in table Sup_InvoiceImportFormat
                DataTable dtload = DB.GetData("select * from sup_InvoiceImportFormat");
                int start, width;
                string field;
                string strval = "";
                string column = "";

                // With no layout rows nothing is staged and no message appears.
                if (dtload.Rows.Count > 0)
                {
                    if (file.Length > 0)
                    {
                        foreach (string inp in file)
                        {
                            strval = "";
                            column = "";
                            // A fresh Hashtable per line; a Field listed twice in the layout makes
                            // Add throw on the first line, and the catch ends the whole file.
                            InvoicedDict = new Hashtable();

                            for (int i = 0; i < dtload.Rows.Count; i++)
                            {
                                field = dtload.Rows[i]["Field"].ToString();
                                start = Convert.ToInt32(dtload.Rows[i]["Start"].ToString());
                                width = Convert.ToInt32(dtload.Rows[i]["Width"].ToString());
                                // Start is one-based: Start 5 with Width 3 takes characters 5 to 7
                                // through Substring(4, 3). A line shorter than Start + Width - 1,
                                // such as a blank last line, throws, and the catch stops the rest
                                // of the file while earlier lines stay inserted.
                                string val = inp.Substring(start - 1, width);
                                InvoicedDict.Add(field.ToString(), val);
                            }

                            // A Hashtable does not keep insertion order, but each name and its
                            // value are appended in the same step, so the INSERT's columns and
                            // values still line up.
                            foreach (DictionaryEntry de in InvoicedDict)
                            {

                                if (de.Key.ToString().ToLower().Trim() == "customernumber")
                                {
                                    // A customernumber of "accoun", after trimming and
                                    // lower-casing, marks a line to skip; both lists are emptied
                                    // and the loop left, so nothing is inserted for it.
                                    if (de.Value.ToString().Replace("'", "").ToLower().Trim() == "accoun")
                                    {
                                        strval = "";
                                        column = "";
                                        break;
                                    }
                                }
                                if (de.Key.ToString().ToLower().Trim() == "invoicenumber")
                                {
                                    // Only rows already posted, isimport 1, block a line; staged
                                    // rows not yet posted do not, so reading the same file twice
                                    // before posting stages its lines twice. The message is shown
                                    // once for every blocked line.
                                    DataTable dt1 = DB.GetData("select count(*) from Sup_WholesellerInvoiceDetail where isnull(isimport,0) =1 and isnull(invoicenumber,'') ='" + de.Value.ToString().Replace("'", "").Trim() + "'");
                                    if (dt1.Rows[0][0].ToString().Trim() != "0")
                                    {
                                        strval = "";
                                        column = "";
                                        v.MsgBox("Invoice Number - " + de.Value.ToString().Replace("'", "").Trim() + " already added.");
                                        break;
                                    }
                                }


                                // Quotes are removed and values trimmed, so a fixed-width field
                                // padded with spaces is stored without them.
                                column = column + de.Key + ",";
                                strval = strval + "'" + de.Value.ToString().Replace("'", "").Trim() + "',";
                            }

                            if (column != "" && strval != "")
                            {
                                // CreatedDate is the server's getdate(); IsImport is left out, and
                                // every loader reads a null IsImport as 0.
                                DB.GetData("insert into Sup_WholesellerInvoiceDetail (" + column + "CreatedDate) values(" + strval + "getdate())");
                            }
                            strval = "";
                            column = "";
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                // Errors are only logged; lines inserted before the failure stay staged.
                Errorlog.WriteError("WholsellerInvoiceImport", "ExtractPrescriberDirFile", ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads comma-route staging rows under the same column aliases as the fixed-width loader,
        /// so the shared grid code addresses both routes by one set of names. Onload true shows
        /// every unimported row; otherwise rows are filtered by CreatedDate and by IsImport as
        /// chosen below.
        /// </summary>
        private void GetCardinalInvoiceData(bool showMsg, int IsImport, bool Onload)
        {
            dgvInvoice.DataSource = null;
            dgvInvoice.ReadOnly = true;
            // Columns this route lacks are filled with empty text, dashes are dropped from the NDC
            // and $ from the unit cost. replace(...,'.00','') trims whole money values, so 3.00
            // shows as 3 while 2.50 stays. TotalQty is the stored QuantityReceived until the
            // formatter recomputes it for unimported rows.
            InvoiceQuery = "select row_number() over (order by Recordid desc) as 'SNo',TradeName as 'itemdescriptionbrand',ltrim(rtrim(replace(NDC_UPC,'-',''))) as 'ndc', InvoiceNO as 'invoicenumber',replace(convert(money,QuantityReceived),'.00','') as 'invoicequantity', " +
            "replace(isnull(Pack,'0'),'.00','') as 'Pack',replace(isnull(Size,'0'),'.00','') as 'Size', replace(convert(money,isnull(Size,'0')) * convert(money,isnull(Pack,'0')),'.00','') as 'manufactureingsize',  isnull(QuantityReceived,'0.00') as 'TotalQty', " +
            "UOM as 'invoiceunitofmeasure',replace(isnull(UnitCost,'0.00'),'$','') as 'purchasepricepackage', RecordId,'' as 'po',isnull(CIN,'') as 'itemnumber','' as 'customernumber', '' as 'departmentname',convert(varchar(50),CreatedDate,101) as 'CreatedDate', convert(bit,isnull(IsImport,0)) as 'IsImport'";

            string IsImportQry = "";
            DataTable dtInvoice = new DataTable();
            // The startup list ignores the date range and Is Import, which is why it always shows
            // the full unimported backlog.
            if (Onload == true)
            {
                dtInvoice = DB.GetData(InvoiceQuery + " from sup_cardinalinvoiceimport where  isnull(IsImport,0)=0  order by Recordid desc");

            }
            else
            {
                // IsImport matters only when Is Import is ticked: 0 lists unimported rows and any
                // other value imported rows. Unticked, only unimported rows are listed.
                if (chkIsImport.Checked == true)
                {
                    if (IsImport == 0)
                        IsImportQry = " and isnull(IsImport,0)=0 ";
                    else
                        IsImportQry = " and isnull(IsImport,0)=1 ";
                }
                else
                {
                    IsImportQry = " and isnull(IsImport,0)=0 ";
                }

                // Dates compare as yyyyMMdd text, style 112 on the server against
                // ToString("yyyyMMdd") here, so both ends cover whole days inclusively; a From
                // Date after the To Date returns nothing.
                dtInvoice = DB.GetData(InvoiceQuery + " from sup_cardinalinvoiceimport where convert(varchar(50),createddate,112)>='" + DtpFromDate.Value.ToString("yyyyMMdd") + "' and convert(varchar(50),createddate,112)<='" + DtpToDate.Value.ToString("yyyyMMdd") + "' " + IsImportQry + " order by Recordid desc");
            }

            // With rows the grid is bound, formatted and focus moves to Verify & Update; with none
            // the grid is cleared and v.MsgBox is called only when showMsg is true.
            if (dtInvoice.Rows.Count > 0)
            {
                dgvInvoice.DataSource = dtInvoice;
                CardinaldgvWidth();
                btnUpdate.Focus();
                btnUpdate.Select();
            }
            else
            {
                dgvInvoice.DataSource = null;
                if (showMsg == true)
                    v.MsgBox("No Record Found.");
            }
        }

        /// <summary>
        /// The route test lower-cases and trims the vendor text and looks for a fixed substring;
        /// import, update and delete repeat the same test, so changing the vendor between steps
        /// switches every later step to the other table.
        /// </summary>
        private void GetInvoiceData(bool showMsg, int IsImport, bool Onload)
        {
            // The plain invoice list replaces the list of remaining lines, so Verify & Update
            // takes its ticked lines again.
            IsRemainData = false;

            if (cmbVendor.Text.ToString().ToLower().Trim().Contains("cardinal") == true)
            {
                GetCardinalInvoiceData(showMsg, IsImport, Onload);
            }
            else
            {
                GetMckessonInvoiceData(showMsg, IsImport, Onload);
            }
        }

        /// <summary>
        /// Fixed-width counterpart of the comma-route loader: same filters, rows ordered by drug
        /// description, and the NDC shaped by dbo.FormatNDC on the server, so the update code
        /// strips dashes before comparing.
        /// </summary>
        private void GetMckessonInvoiceData(bool showMsg, int IsImport, bool Onload)
        {
            dgvInvoice.DataSource = null;
            dgvInvoice.ReadOnly = true;
            // TotalQty here is quantity times manufactureingsize: 3 packages of size 100 give
            // 300.00, shown as 300. Both columns must convert to money, or the whole query fails.
            InvoiceQuery = "select row_number() over (order by itemdescriptionbrand asc) as 'SNo',itemdescriptionbrand,dbo.FormatNDC(ndc) as 'ndc',invoicenumber,replace(convert(money,invoicequantity),'.00','') as 'invoicequantity'," +
            "replace(convert(money,manufactureingsize),'.00','') as 'manufactureingsize', replace(convert(money,invoicequantity) * convert(money,manufactureingsize),'.00','') as 'TotalQty', invoiceunitofmeasure,replace(convert(money,purchasepricepackage),'.00','') as 'purchasepricepackage',Recordid,po,itemnumber,customernumber,departmentname,"+
            "convert(varchar(50),CreatedDate,101) as 'CreatedDate',convert(bit,isnull(IsImport,0)) as 'IsImport' ";

            string IsImportQry = "";
            DataTable dtInvoice = new DataTable();
            // Same branching as the comma-route loader, so the two routes behave alike for
            // startup, toolbar and history lists.
            if (Onload == true)
            {
                dtInvoice = DB.GetData(InvoiceQuery + " from Sup_WholesellerInvoiceDetail where  isnull(IsImport,0)=0  order by itemdescriptionbrand asc");

            }
            else
            {

                if (chkIsImport.Checked == true)
                {
                    if (IsImport == 0)
                        IsImportQry = " and isnull(IsImport,0)=0 ";
                    else
                        IsImportQry = " and isnull(IsImport,0)=1 ";
                }
                else
                {
                    IsImportQry = " and isnull(IsImport,0)=0 ";
                }

                // Same whole-day, inclusive comparison on yyyyMMdd text as the comma route.
                dtInvoice = DB.GetData(InvoiceQuery + " from Sup_WholesellerInvoiceDetail where convert(varchar(50),createddate,112)>='" + DtpFromDate.Value.ToString("yyyyMMdd") + "' and convert(varchar(50),createddate,112)<='" + DtpToDate.Value.ToString("yyyyMMdd") + "' " + IsImportQry + " order by itemdescriptionbrand asc");
            }
            if (dtInvoice.Rows.Count > 0)
            {
                dgvInvoice.DataSource = dtInvoice;
                dgvWidth();
                btnUpdate.Focus();
                btnUpdate.Select();
            }
            else
            {
                dgvInvoice.DataSource = null;
                if (showMsg == true)
                    v.MsgBox("No Record Found.");
            }
        }

        /// <summary>
        /// Lays out the fixed-width grid and reopens editing: the grid is made editable and then
        /// every named column except invoicequantity and TotalQty is locked again. The update posts
        /// TotalQty as shown, so editing invoicequantity alone does not change the posted quantity.
        /// </summary>
        private void dgvWidth()
        {
            try
            {
                // The column lists go to ClsGeneral.DgvSetting as given; the code below then
                // addresses a Select column that no query returns, without a null check, while
                // Mapping is checked for null first.
                ClsGeneral.DgvSetting(dgvInvoice, true, "invoicequantity,invoiceunitofmeasure,purchasepricepackage,manufactureingsize,TotalQty", "IsImport,Select,SNo,invoiceunitofmeasure");
                dgvInvoice.ColumnHeadersHeight = 30;
                // ReadOnly on the whole grid is cleared first and the per-column flags set after,
                // because a column's ReadOnly is only meaningful while the grid itself is
                // editable.
                dgvInvoice.ReadOnly = false;
                dgvInvoice.Columns["customernumber"].ReadOnly = true;
                dgvInvoice.Columns["departmentname"].ReadOnly = true;
                dgvInvoice.Columns["itemdescriptionbrand"].ReadOnly = true;
                dgvInvoice.Columns["po"].ReadOnly = true;
                dgvInvoice.Columns["itemnumber"].ReadOnly = true;
                dgvInvoice.Columns["ndc"].ReadOnly = true;
                dgvInvoice.Columns["invoiceunitofmeasure"].ReadOnly = true;
                dgvInvoice.Columns["purchasepricepackage"].ReadOnly = true;
                dgvInvoice.Columns["manufactureingsize"].ReadOnly = true;
                dgvInvoice.Columns["invoicenumber"].ReadOnly = true;
                dgvInvoice.Columns["CreatedDate"].ReadOnly = true;
                dgvInvoice.Columns["IsImport"].ReadOnly = true;
                dgvInvoice.Columns["invoicequantity"].ReadOnly = false;
                dgvInvoice.Columns["TotalQty"].ReadOnly = false;

                // DataGridView matches column names without regard to case, so "Recordid" here and
                // "recordid" in the update code reach the same column.
                dgvInvoice.Columns["Recordid"].Visible = false;
                dgvInvoice.Columns["SNo"].Width = 30;
                dgvInvoice.Columns["Select"].Width = 30;
                dgvInvoice.Columns["Select"].HeaderText = "";
                dgvInvoice.Columns["customernumber"].Visible = false;
                dgvInvoice.Columns["departmentname"].Visible = false;
                dgvInvoice.Columns["itemdescriptionbrand"].Width = 150;
                dgvInvoice.Columns["itemdescriptionbrand"].HeaderText = "Drug";
                dgvInvoice.Columns["po"].Visible = false;
                dgvInvoice.Columns["itemnumber"].Width = 75;
                dgvInvoice.Columns["itemnumber"].HeaderText = "Item No";
                dgvInvoice.Columns["ndc"].Width = 70;
                dgvInvoice.Columns["ndc"].HeaderText = "NDC";
                dgvInvoice.Columns["invoicequantity"].Width = 40;
                dgvInvoice.Columns["invoicequantity"].HeaderText = "Qty";
                dgvInvoice.Columns["TotalQty"].Width = 70;
                dgvInvoice.Columns["invoiceunitofmeasure"].Width = 70;
                dgvInvoice.Columns["invoiceunitofmeasure"].HeaderText = "Unit";
                dgvInvoice.Columns["purchasepricepackage"].Width = 70;
                dgvInvoice.Columns["purchasepricepackage"].HeaderText = "Acq Cost";
                dgvInvoice.Columns["manufactureingsize"].Width = 50;
                dgvInvoice.Columns["manufactureingsize"].HeaderText = "Pkg";
                dgvInvoice.Columns["invoicenumber"].Width = 70;
                dgvInvoice.Columns["invoicenumber"].HeaderText = "Invoice";
                dgvInvoice.Columns["CreatedDate"].Width = 70;
                dgvInvoice.Columns["CreatedDate"].HeaderText = "Dated";
                dgvInvoice.Columns["IsImport"].Width = 50;
                dgvInvoice.Columns["IsImport"].HeaderText = "Import";
                // A Mapping column left from the remaining-rows view is hidden rather than
                // removed; the remaining-rows loaders remove and re-add it when they run.
                if (dgvInvoice.Columns["Mapping"] != null)
                    dgvInvoice.Columns["Mapping"].Visible = false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("WholsellerInvoiceImport", "ExtractPrescriberDirFile", ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same layout as the fixed-width formatter plus Size and Pack columns, followed by a pass
        /// over the rows that colours gm and ml units and recomputes TotalQty for unimported rows.
        /// The whole pass sits in one try, so an error on one row leaves every later row unchanged.
        /// </summary>
        private void CardinaldgvWidth()
        {
            try
            { 
                ClsGeneral.DgvSetting(dgvInvoice, true, "invoicequantity,invoiceunitofmeasure,purchasepricepackage,manufactureingsize,TotalQty", "IsImport,Select,SNo,invoiceunitofmeasure");
                dgvInvoice.ColumnHeadersHeight = 30;
                dgvInvoice.ReadOnly = false;
                dgvInvoice.Columns["customernumber"].ReadOnly = true;
                dgvInvoice.Columns["departmentname"].ReadOnly = true;
                dgvInvoice.Columns["itemdescriptionbrand"].ReadOnly = true;
                dgvInvoice.Columns["po"].ReadOnly = true;
                dgvInvoice.Columns["itemnumber"].ReadOnly = true;
                dgvInvoice.Columns["ndc"].ReadOnly = true;
                dgvInvoice.Columns["invoiceunitofmeasure"].ReadOnly = true;
                dgvInvoice.Columns["purchasepricepackage"].ReadOnly = true;
                dgvInvoice.Columns["manufactureingsize"].ReadOnly = true;
                dgvInvoice.Columns["invoicenumber"].ReadOnly = true;
                dgvInvoice.Columns["CreatedDate"].ReadOnly = true;
                dgvInvoice.Columns["IsImport"].ReadOnly = true;
                dgvInvoice.Columns["invoicequantity"].ReadOnly = false;
                dgvInvoice.Columns["TotalQty"].ReadOnly = false;

                dgvInvoice.Columns["Recordid"].Visible = false;
                dgvInvoice.Columns["SNo"].Width = 30;
                dgvInvoice.Columns["Select"].Width = 30;
                dgvInvoice.Columns["Select"].HeaderText = "";
                dgvInvoice.Columns["customernumber"].Visible = false;
                dgvInvoice.Columns["departmentname"].Visible = false;
                dgvInvoice.Columns["itemdescriptionbrand"].Width = 150;
                dgvInvoice.Columns["itemdescriptionbrand"].HeaderText = "Drug";
                dgvInvoice.Columns["po"].Visible = false;
                dgvInvoice.Columns["itemnumber"].Width = 75;
                dgvInvoice.Columns["itemnumber"].HeaderText = "Item No";
                dgvInvoice.Columns["ndc"].Width = 70;
                dgvInvoice.Columns["ndc"].HeaderText = "NDC";
                dgvInvoice.Columns["invoicequantity"].Width = 40;
                dgvInvoice.Columns["invoicequantity"].HeaderText = "Qty";
                dgvInvoice.Columns["TotalQty"].Width = 70;
                dgvInvoice.Columns["invoiceunitofmeasure"].Width = 70;
                dgvInvoice.Columns["invoiceunitofmeasure"].HeaderText = "Unit";
                dgvInvoice.Columns["purchasepricepackage"].Width = 70;
                dgvInvoice.Columns["purchasepricepackage"].HeaderText = "Acq Cost";
                dgvInvoice.Columns["manufactureingsize"].Width = 50;
                dgvInvoice.Columns["manufactureingsize"].HeaderText = "PkgSize";
                dgvInvoice.Columns["Size"].Width = 50;
                dgvInvoice.Columns["Pack"].Width = 50;
                dgvInvoice.Columns["invoicenumber"].Width = 70;
                dgvInvoice.Columns["invoicenumber"].HeaderText = "Invoice";
                dgvInvoice.Columns["CreatedDate"].Width = 70;
                dgvInvoice.Columns["CreatedDate"].HeaderText = "Dated";
                dgvInvoice.Columns["IsImport"].Width = 50;
                dgvInvoice.Columns["IsImport"].HeaderText = "Import";
                if (dgvInvoice.Columns["Mapping"] != null)
                    dgvInvoice.Columns["Mapping"].Visible = false;

                // Imported rows keep the stored QuantityReceived, which the update overwrote with
                // the posted TotalQty.
                foreach (DataGridViewRow row in dgvInvoice.Rows)
                {
                    
                    // Rows measured in gm or ml get crimson TotalQty and unit cells, the two cells
                    // whose values differ most from the other rows.
                    if ((row.Cells["invoiceunitofmeasure"].Value.ToString().ToLower().Trim() == "gm") || (row.Cells["invoiceunitofmeasure"].Value.ToString().ToLower().Trim() == "ml"))
                    {
                        row.Cells["TotalQty"].Style.BackColor = Color.Crimson;
                        row.Cells["invoiceunitofmeasure"].Style.BackColor = Color.Crimson;
                    }

                    // Unimported rows with a 12-character NDC get quantity times pack: 3 packs
                    // with Pack 2 give 6.00. Length is tested on the bound value, which the query
                    // already freed of dashes.
                    if ((row.Cells["IsImport"].Value.ToString().ToLower().Trim() == "false") && (row.Cells["ndc"].Value.ToString().Length == 12))
                    {
                        if (ClsGeneral.IsNumeric(row.Cells["pack"].Value.ToString().Trim()) && ClsGeneral.IsNumeric(row.Cells["invoicequantity"].Value.ToString().Trim()))
                        {
                            row.Cells["TotalQty"].Value = string.Format("{0:0.00}", (Convert.ToDouble(row.Cells["invoicequantity"].Value) * Convert.ToDouble(row.Cells["pack"].Value)));
                        }
                    }
                    else if (row.Cells["IsImport"].Value.ToString().ToLower().Trim() == "false")
                    {
                        // Other unimported rows in gm or ml get quantity times pack with no
                        // numeric check, so a non-numeric cell throws into the catch and stops the
                        // pass.
                        if ((row.Cells["invoiceunitofmeasure"].Value.ToString().ToLower().Trim() == "gm") || (row.Cells["invoiceunitofmeasure"].Value.ToString().ToLower().Trim() == "ml"))
                        {
                            row.Cells["TotalQty"].Value = string.Format("{0:0.00}", (Convert.ToDouble(row.Cells["invoicequantity"].Value) * Convert.ToDouble(row.Cells["pack"].Value)));
                        }
                        else if (ClsGeneral.IsNumeric(row.Cells["pack"].Value.ToString().Trim()) && ClsGeneral.IsNumeric(row.Cells["invoicequantity"].Value.ToString().Trim()) && ClsGeneral.IsNumeric(row.Cells["size"].Value.ToString().Trim()))
                        {
                            // All other unimported rows get pack times size times quantity when
                            // all three are numeric: Pack 2, Size 100 and quantity 3 give 600.00;
                            // otherwise the stored value stays.
                            row.Cells["TotalQty"].Value = string.Format("{0:0.00}", (Convert.ToDouble(row.Cells["pack"].Value) * Convert.ToDouble(row.Cells["size"].Value) * Convert.ToDouble(row.Cells["invoicequantity"].Value)));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("WholsellerInvoiceImport", "ExtractPrescriberDirFile", ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Closes the form; the button also carries DialogResult.Cancel for a modal caller.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Ticks every row and colours its Select and SNo cells; "Select" and "select" address the
        /// same column because name lookup ignores case.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInvoice.Rows.Count > 0)
                {
                    foreach (DataGridViewRow dgvR in dgvInvoice.Rows)
                    {
                        dgvR.Cells["Select"].Value = true;
                        dgvR.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvR.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }

                }
               
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("WholsellerInvoiceImport", "btnSelectAll_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Clears every tick and resets the Select and SNo colours; with an empty grid nothing
        /// happens.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInvoice.Rows.Count > 0)
                {
                    foreach (DataGridViewRow dgvR in dgvInvoice.Rows)
                    {
                        dgvR.Cells["Select"].Value = false;
                        dgvR.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvR.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("WholsellerInvoiceImport", "btnUnselect_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// A click on any cell of a data row toggles that row's tick, including clicks on the
        /// editable quantities or a Mapping combo, while header clicks (RowIndex -1) are ignored. A
        /// null tick converts to false, so the first click ticks the row.
        /// </summary>
        private void dgvInvoice_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    // The selection colours set here show while the row is highlighted;
                    // DgvSNoChangeColor then repaints the normal back colours of every row.
                    dgvInvoice.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvInvoice.Rows[e.RowIndex].Cells["select"].Value);

                    if (Convert.ToBoolean(dgvInvoice.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvInvoice.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvInvoice.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvInvoice.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvInvoice.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }

                    // The empty flag selects the branch that sets back colours, not selection
                    // colours.
                    DgvSNoChangeColor("");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("WholsellerInvoiceImport", "dgvInvoice_CellClick", ex.Message, ex);
            }
        }

        /// <summary>
        /// Repaints tick colours for every row from its Select value; the flag chooses which
        /// colours change.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // EndEdit first commits a checkbox still in edit, so its new value is the one read
            // below.
            dgvInvoice.EndEdit();
            foreach (DataGridViewRow dgvR in dgvInvoice.Rows)
            {
                // With "find", ticked rows change only their selection colours and their SNo text
                // turns black, while unticked rows change their back colours; any other flag sets
                // back colours for both.
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dgvR.Cells["select"].Value))
                    {
                        dgvR.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvR.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvR.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvR.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvR.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dgvR.Cells["select"].Value))
                    {
                        dgvR.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvR.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvR.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvR.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvInvoice.EndEdit();
        }

        /// <summary>
        /// Stops the first update pass when nothing is ticked. With exactly one ticked id, that id
        /// is looked up as already posted in Sup_WholesellerInvoiceDetail and, if found, blocks the
        /// update with the invoice number in the message. With two or more ids no such lookup runs
        /// here; posted rows are then skipped by their IsImport cell in the update loops.
        /// </summary>
        private bool Validate()
        {
            bool blnValidate = true;
            string strRecordId = "";
            // ClsGeneral.GetCheckedDetail returns the ticked record ids as one comma-separated
            // string, "" when none are ticked.
            strRecordId = ClsGeneral.GetCheckedDetail(dgvInvoice, "select", "recordid");

            if (strRecordId == "")
            {
                v.MsgBox("No Record Selected.");
                return false;
            }
            else
            {
                string[] data = strRecordId.Split(',');
                // A single id has no comma, so Split yields one element; a trailing comma would
                // yield a second, empty element and skip this check.
                if (data.Length == 1)
                {
                    DataTable dt = DB.GetData("select * from Sup_WholesellerInvoiceDetail where isnull(isimport,0)=1 and recordid=" + data[0]);
                    if (dt.Rows.Count > 0)
                    {
                        v.MsgBox("This drug is already added to inventory from invoice no - " + dt.Rows[0]["invoicenumber"].ToString().Trim() + ".");
                        return false;
                    }
                }
            }
            return blnValidate;
        }

        /// <summary>
        /// The route test chooses the update method; both end by showing either the remaining-rows
        /// view or a fresh list.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {

            if (cmbVendor.Text.ToString().ToLower().Trim().Contains("cardinal") == true)
            {
                UpdateCardinalInvoice();
                return;
            }
            else
            {
                updateMckessonInvoice();
            }
        }
        #region Cardinal
        /// <summary>
        /// Posts comma-route staging rows in one of two passes chosen by IsRemainData, then decides
        /// what to show next. 12-character NDCs go to the point-of-sale item table through
        /// AddOTCInventory; all others go to rx_drug through AddInventory. A row is marked IsImport
        /// 1, with QuantityReceived set to the posted TotalQty, only when the posting returns
        /// Success.
        /// </summary>
        private void UpdateCardinalInvoice()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
         
                string drugId = ""; 
                string ImportId = "";
                string itemName = "";
                string TotalQty = "";
                string UnitCost = "";
                string InvoiceNumber = "";
                string createddate = "";
                DataTable dt = new DataTable();

                // Index 0 is the "Select" entry and -1 means nothing chosen; both stop here with
                // the cursor restored.
                if (cmbVendor.SelectedIndex <= 0)
                {
                    this.Cursor = Cursors.Arrow;
                    GARLADOR.Validation.v.MsgBox("Invalid Vendor.");
                    cmbVendor.Focus();
                    cmbVendor.Select();
                    return;
                }

                // An empty grid returns quietly; the finally block still restores the cursor.
                if (dgvInvoice.Rows.Count <= 0)
                    return;

                // First pass: only ticked rows, matched automatically. Validate runs first, and
                // when it fails nothing is posted and IsRemainData stays false.
                if (IsRemainData == false)
                {
                    if (!Validate())
                        return;

                    // Rows are visited in grid order, and each posting commits on its own, so a
                    // failure partway leaves earlier rows posted and marked.
                    foreach (DataGridViewRow dgvR in dgvInvoice.Rows)
                    {
                        if (!Convert.ToBoolean(dgvR.Cells["select"].Value))
                            continue;
                        // Already imported rows are skipped even when ticked, which is what keeps
                        // a second press from posting them twice.
                        if (dgvR.Cells["isimport"].Value.ToString().ToLower().Trim() == "true")
                            continue;

                        ImportId = "0";
                        itemName = "";


                        // Dashes are removed before the length test, so the same row takes the
                        // same branch here as in the grid formatters.
                        if (dgvR.Cells["ndc"].Value.ToString().Replace("-", "").Trim().Length == 12)
                        {
                            // UPC is tried first, then BarCode; a row matching neither gets a new
                            // item from AddNewOTCItem, and that id, "0" on failure included, is
                            // read back, so the row is posted only if that read returns exactly
                            // one item.
                            dt = DB.GetData("select * from pos_oneclickitem where isnull(UPC,'') = '" + dgvR.Cells["ndc"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                            if (dt.Rows.Count <= 0)
                            {
                                dt = DB.GetData("select * from pos_oneclickitem where isnull(BarCode,'') = '" + dgvR.Cells["ndc"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "'");

                                if (dt.Rows.Count <= 0)
                                {
                                    drugId = AddNewOTCItem(dgvR);
                                    if (drugId != "")
                                    {
                                        dt = DB.GetData("select * from pos_oneclickitem where recordid=" + drugId);
                                    }
                                }
                            }

                            if (dt.Rows.Count > 0)
                            {
                                // Two or more matches leave the row unposted; it stays unimported
                                // and reappears in the remaining-rows view for a manual choice.
                                if (dt.Rows.Count == 1)
                                {
                                    itemName = dt.Rows[0]["ItemName"].ToString().Replace("'", "").Trim();
                                    ImportId = dt.Rows[0]["recordid"].ToString().Replace("'", "").Trim();
                                    // drugId is reused to carry the item's Qty_In_Hand into
                                    // AddOTCInventory's last parameter; the item's record id
                                    // travels in ImportId.
                                    drugId = dt.Rows[0]["Qty_In_Hand"].ToString().Replace("'", "").Trim();

                                    TotalQty = dgvR.Cells["TotalQty"].Value.ToString().Replace("'", "").Trim();
                                    UnitCost = dgvR.Cells["purchasepricepackage"].Value.ToString().Replace("'", "").Trim();
                                    InvoiceNumber = dgvR.Cells["invoicenumber"].Value.ToString().Replace("'", "").Trim();
                                    createddate = dgvR.Cells["createddate"].Value.ToString().Replace("'", "").Trim();

                                    // Empty values are replaced before posting, with createddate
                                    // falling back to the local clock; AddOTCInventory then
                                    // applies its own checks on top.
                                    if (itemName == "") itemName = "";
                                    if (ImportId == "") ImportId = "0";
                                    if (InvoiceNumber == "") InvoiceNumber = "0";
                                    if (UnitCost == "") UnitCost = "0";
                                    if (TotalQty == "") TotalQty = "0";
                                    if (drugId == "") drugId = "0";
                                    if (createddate == "") createddate = DateTime.Now.ToString();


                                    string Result = AddOTCInventory(itemName, ImportId, dgvR.Cells["itemnumber"].Value.ToString(), InvoiceNumber, createddate, UnitCost, TotalQty, drugId);
                                    if (Result == GARLADOR.Utils.Result.Success.ToString())
                                    {
                                        // QuantityReceived is overwritten with the posted
                                        // TotalQty, so an imported row later lists that total as
                                        // its quantity.
                                        DB.GetData("update sup_cardinalinvoiceimport set IsImport=1, QuantityReceived= '" + (dgvR.Cells["TotalQty"].Value.ToString().Replace("'", "").Trim()) + "' where recordid=" + dgvR.Cells["recordid"].Value.ToString());
                                    }
                                }
                                else
                                {
                                    continue;
                                }
                            }
                        }

                        else //drug create or enter
                        {
                            // Other NDCs are matched against rx_drug by dash-free NDC_ProductID;
                            // with no match, AddNewDrug creates a drug and its return text is used
                            // in a second NDC_ProductID lookup.
                            dt = DB.GetData("select recordid,drug_name,* from rx_drug where isnull(NDC_ProductID,'') = '" + dgvR.Cells["ndc"].Value.ToString().Replace("'", "").Replace("-", "") + "'");
                            if (dt.Rows.Count <= 0)
                            {
                                string temp = AddNewDrug(dgvR);
                                if (temp != "")
                                {
                                    dt = DB.GetData("select recordid,drug_name,* from rx_drug where isnull(NDC_ProductID,'') = '" + temp.Trim() + "'");
                                }
                            }

                            // Exactly one match is needed; none or several leave the row for the
                            // remaining-rows view.
                            if (dt.Rows.Count == 1)
                            {
                                itemName = dt.Rows[0]["drug_name"].ToString().Replace("'", "");
                                ImportId = dt.Rows[0]["recordid"].ToString().Replace("'", "");
                                // As in the item branch, drugId carries Qty_In_Hand, "0" when
                                // empty, into AddInventory's last parameter.
                                drugId = dt.Rows[0]["Qty_In_Hand"].ToString().Replace("'", "");
                                if (drugId == "") drugId = "0";

                                string Result = AddInventory(itemName, ImportId, dgvR.Cells["itemnumber"].Value.ToString().Replace("'", ""), dgvR.Cells["invoicenumber"].Value.ToString().Replace("'", ""), dgvR.Cells["createddate"].Value.ToString().Replace("'", ""), dgvR.Cells["purchasepricepackage"].Value.ToString().Replace("'", ""), dgvR.Cells["TotalQty"].Value.ToString().Replace("'", ""), drugId);

                                 if (Result == GARLADOR.Utils.Result.Success.ToString())
                                  {
                                      DB.GetData("update sup_cardinalinvoiceimport set IsImport=1, QuantityReceived= '" + (dgvR.Cells["TotalQty"].Value.ToString().Replace("'", "").Trim()) + "' where recordid=" + dgvR.Cells["recordid"].Value.ToString());
                                  }
                            }
                            else
                            {
                                continue;
                            }
                        }
                    }
                }
                // Remaining-rows pass: every row not yet imported is considered, ticked or not,
                // and its target comes from cell index 4, the position where the remaining-rows
                // loaders insert the Mapping column.
                if (IsRemainData == true)
                {
                    foreach (DataGridViewRow dgvR in dgvInvoice.Rows)
                    {
                        ImportId = "0";

                        // Rows listed in this view are all unimported when loaded, so this test
                        // only matters if the grid changed since.
                        if (dgvR.Cells["isimport"].Value.ToString().ToLower().Trim() == "true")
                            continue;

                        try
                        {
                            cell = dgvR.Cells[4] as DataGridViewComboBoxCell;
                            // && binds tighter than ||, so a row is skipped when the cell is not a
                            // combo, or when it is not highlighted and still has no value. A
                            // highlighted cell without a value reaches cell.Value.ToString(),
                            // throws, and the catch sets ImportId to "0", which leads to creating
                            // a record.
                            if (cell == null || cell.Selected.ToString().ToUpper() == "FALSE" && cell.Value == null)
                            {
                                continue;
                            }
                            ImportId = cell.Value.ToString().Trim();
                        }
                        catch
                        {
                            ImportId = "0";
                        }

                        // An empty id and the "Add New Drug" choice, whose value is "0", both lead
                        // to creation; when creation from an empty id returns "0", the next check
                        // tries creation once more.
                        if (ImportId == "")
                        {
                            if (dgvR.Cells["ndc"].Value.ToString().Replace("-", "").Trim().Length == 12)
                            {
                                ImportId  = AddNewOTCItem(dgvR);
                            }
                            else
                            {
                                ImportId  = AddNewDrug(dgvR);
                            }

                        }

                        // The route for creation is chosen by the same 12-character NDC test as
                        // the posting below, so an item id is only ever read back from the item
                        // table.
                        if (ImportId  == "0")
                        {
                            if (dgvR.Cells["ndc"].Value.ToString().Replace("-", "").Trim().Length == 12)
                            {
                                ImportId  = AddNewOTCItem(dgvR);
                            }
                            else
                            {
                                ImportId  = AddNewDrug(dgvR);
                            }

                        }

                        

                        // A "0" or empty id after creation leaves the row unposted. Otherwise the
                        // item is read back by id; if no row returns, Rows[0] throws and the outer
                        // catch ends the whole pass with IsRemainData still true.
                        if (dgvR.Cells["ndc"].Value.ToString().Replace("-", "").Trim().Length == 12)
                        {
                            if (ImportId  == "0")
                            {
                                continue;
                            }
                            if (ImportId  == "")
                            {
                                continue;
                            }

                            // The item is read again here so the posting uses its current name and
                            // on-hand quantity rather than the text shown in the combo.
                            dt = DB.GetData("select * from pos_oneclickitem where recordid=" + ImportId );

                            itemName = dt.Rows[0]["ItemName"].ToString().Replace("'", "").Trim();
                            drugId = dt.Rows[0]["Qty_In_Hand"].ToString().Replace("'", "").Trim();

                            TotalQty = dgvR.Cells["TotalQty"].Value.ToString().Replace("'", "").Trim();
                            UnitCost = dgvR.Cells["purchasepricepackage"].Value.ToString().Replace("'", "").Trim();
                            InvoiceNumber = dgvR.Cells["invoicenumber"].Value.ToString().Replace("'", "").Trim();
                            createddate = dgvR.Cells["createddate"].Value.ToString().Replace("'", "").Trim();

                            if (itemName == "") itemName = "";
                            if (ImportId == "") ImportId = "0";
                            if (InvoiceNumber == "") InvoiceNumber = "0";
                            if (UnitCost == "") UnitCost = "0";
                            if (TotalQty == "") TotalQty = "0";
                            if (drugId == "") drugId = "0";
                            if (createddate == "") createddate = DateTime.Now.ToString();


                            string Result = AddOTCInventory(itemName, ImportId, dgvR.Cells["itemnumber"].Value.ToString(), InvoiceNumber, createddate, UnitCost, TotalQty, drugId);
                            if (Result == GARLADOR.Utils.Result.Success.ToString())
                            {
                                DB.GetData("update sup_cardinalinvoiceimport set IsImport=1, QuantityReceived= '" + dgvR.Cells["TotalQty"].Value.ToString().Replace("'", "").Trim() + "' where recordid=" + dgvR.Cells["recordid"].Value.ToString());
                            }
                        }
                        else
                        {
                            if (ImportId == "0")
                            {
                                continue;
                            }
                            if (ImportId == "")
                            {
                                continue;
                            }
                            // Drug route: the name is posted upper-cased, with the drug's current
                            // Qty_In_Hand as the on-hand value before the purchase.
                            dt = DB.GetData("select * from rx_drug where recordid = " + ImportId);
                            string Result = AddInventory(dt.Rows[0]["drug_name"].ToString().Replace("'", "").Trim().ToUpper(), ImportId, dgvR.Cells["itemnumber"].Value.ToString().Replace("'", ""), dgvR.Cells["invoicenumber"].Value.ToString().Replace("'", ""), dgvR.Cells["createddate"].Value.ToString().Replace("'", ""), dgvR.Cells["purchasepricepackage"].Value.ToString().Replace("'", ""), dgvR.Cells["TotalQty"].Value.ToString().Replace("'", ""), dt.Rows[0]["Qty_In_Hand"].ToString().Replace("'", "").Trim());
                            if (Result == GARLADOR.Utils.Result.Success.ToString())
                            {
                                DB.GetData("update sup_cardinalinvoiceimport set IsImport=1, QuantityReceived= '" + dgvR.Cells["TotalQty"].Value.ToString().Replace("'", "").Trim() + "' where recordid=" + dgvR.Cells["recordid"].Value.ToString());
                            }
                        }


                    }
                    // Cleared only after the whole pass; an exception inside the loop leaves it
                    // true, so the next press runs this pass again.
                    IsRemainData = false;
                }

                // Any unimported row in the whole table, from any invoice or date, leads to the
                // remaining-rows view; only an empty backlog gives the success message and the
                // startup list.
                DataTable dtInv = DB.GetData("select * from sup_cardinalinvoiceimport where isnull(IsImport,0)=0");

                if (dtInv.Rows.Count > 0)
                {
                    getCardinalRemainingData();
                }
                else
                {
                    v.MsgBox("Updated Successfully..");
                    GetInvoiceData(false, 0, true);
                }
            }
            catch (Exception ex)
            { 
                v.MsgBox(ex.Message);
                Errorlog.WriteError("WholsellerInvoiceImport", "UpdateCardinalInvoice", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Creates an rx_drug record for a grid row and returns the first cell of the insert's
        /// result, which scope_identity() makes the new row's identity. A blank NDC, an empty
        /// result, or an error (after v.MsgBox and a log entry) returns "0". Data comes from
        /// Rows[0] of GARLADORWebService.GetDrugData for the NDC prefix, or from the row itself
        /// when that yields nothing.
        /// </summary>
        private string AddNewDrug(DataGridViewRow rowInv)
        {
            try
            {
                // An NDC that is blank after dash removal skips both inserts and returns "0".
                if (rowInv.Cells["ndc"].Value.ToString().Replace("-", "").Trim() != "")
                {
                    DataTable dt1 = new DataTable();
                    try
                    {
                        GARLADORWebService webService = new GARLADORWebService();
                        // The SQL text goes through ClsGeneral.EncodePassword and is sent with the
                        // credentials in GlobalVariables; the LIKE ndc% test can match several
                        // products for a short NDC, and Rows[0] of the result is the one used.
                        dt1 = webService.GetDrugData((ClsGeneral.EncodePassword("select Row_Number() over(order by DrugId) as 'SNo', DrugId,DrugNDCID as 'NDC#'  ,Lexi_Drug_ID,Lexi_Genproduct_ID,DrugName,case DrugClass when 'R' then  'Regular' when 'CI' then 'C1' when 'CII' then 'C2' when 'CIII' then 'C3'  when 'CIV' then 'C4' when 'CV' then 'C5' when 'CVI' then 'C6' end AS  'Class',DrugDosageForm as 'DosageForm',WholeSaleUpdatedDate,  convert(varchar(50), convert(money, DrugPackageSize)) as 'PkzSize',  DrugStrength as 'Strength',DrugManufacturer as 'Manufacturer',DrugRoute as 'Route',  ImagePath,DrugImage,MonoGraphImage,MonographSpanish,DrugImprint,BackID,DrugColour,isnull(DrugFColour,'') as 'DrugFColour',isnull(DrugBColour,'') as 'DrugBColour',DrugShape,  convert(varchar(50), convert(money, DrugAwp_Price)) as 'AWPPrice',AWPUpdatedDate,  convert(varchar(50), convert(money, DrugMcd_Price)) as DrugMcd_Price,  convert(varchar(50), convert(money, DrugDirect_Price)) as 'DirectPrice',  GenericStatus,GenericCode,TherapeuticClass,RxIndicator,CreatedDate,  DrugEducation,DrugInteraction,isnull(SideEffect,'') as 'SideEffect',RecordStatus,LastModified from MasterDrugDB  where Replace(DrugNDCID,'-','') like '" + rowInv.Cells["ndc"].Value.ToString().Replace("-", "").Trim() + "%'")), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
                    }
                    catch { }

                    // Any service error is swallowed and leaves dt1 as an empty table, so an
                    // unreachable service falls through to the row-data insert.
                    if (dt1 == null || dt1.Rows.Count <= 0)
                    {
                        // Non-numeric size or cost fall back to "1"; the cost fills
                        // Acquisition_Cost, Drug_AWP, Direct_Price and Fed_Mec_Price alike.
                        string ManufactureingSize = "1";
                        if (!ClsGeneral.IsNumeric(rowInv.Cells["manufactureingsize"].Value.ToString().Trim()))
                        {
                            ManufactureingSize = "1";
                        }
                        else
                        {
                            ManufactureingSize = rowInv.Cells["manufactureingsize"].Value.ToString().Replace("'", "''").Trim();
                        }
                        string purchasepricepackage = "1";
                        if (!ClsGeneral.IsNumeric(rowInv.Cells["purchasepricepackage"].Value.ToString().Trim()))
                        {
                            purchasepricepackage = "1";
                        }
                        else
                        {
                            purchasepricepackage = rowInv.Cells["purchasepricepackage"].Value.ToString().Replace("$", "").Replace("'", "").Trim();
                        }
                        // Dashes are removed from the name and NDC and quotes doubled; the NDC
                        // goes to both NDC_ProductID and MedicaidNo, Manufacturer is left empty
                        // and Qty_In_Hand starts at 0. The trailing select scope_identity()
                        // returns the new row's identity in the same batch.
                        string qry = "insert into RX_Drug(Drug_Type,Control_Class,Drug_Name,NDC_ProductID,MedicaidNo,Manufacturer,Pkg_Size,Acquisition_Cost,Drug_AWP,Direct_Price,Fed_Mec_Price,Created_Date,Modified_Date,Active_Drug,[340B_Drug],Lexi_Drug_ID,Lexi_Genproduct_ID,DrugID,Product_ID_Qualifier,Reference_Qualifier,DrugDosageForm,DrugStrength,DrugRoute,DrugShape,DrugColour,DrugImprint,MonographImage,MonographSpanish,DrugImage,Unit_Of_Measure,AWPUpdatedDate,WholeSaleUpdatedDate,RetailCashPrice,RetailPrice,Last_Price_Update,Price_Code,Default_Daw,Current_Qty_On_Hand_old,Quick_Code,Maximum_Refills,Refills_Expire_In,Lot_Exp_Date,Lot,Others,GenericCode,TherapeuticClass,NY_DVS_Code,Category_Of_Service,Remark,CreatedBy,MedicareNo,SigInfo,Compound_Drug,Generic_Drug,Min_Qty_On_Hand,Qty_In_Hand) values('0','1','" + rowInv.Cells["itemdescriptionbrand"].Value.ToString().Replace("'", "''").Replace("-", "").Trim() + "','" + rowInv.Cells["ndc"].Value.ToString().Replace("'", "''").Replace("-", "").Trim() + "','" + rowInv.Cells["ndc"].Value.ToString().Replace("-", "").Replace("'", "''").Trim() + "','','" + ManufactureingSize + "','" + purchasepricepackage + "','" + purchasepricepackage + "','" + purchasepricepackage + "','" + purchasepricepackage + "',getdate(),getdate(),'1','0','','','','450','','','','','','','','','','','', '','','','','','','','','','','','','','','','','','','','','','','0','0','0','0');select scope_identity()";

                        DataTable DTAdd = DB.GetData(qry);
                        if (DTAdd.Rows.Count > 0)
                        {
                            return DTAdd.Rows[0][0].ToString().Trim();
                        }
                    }
                    else
                    {
                        // From the service row, AWPPrice fills all four price columns, NDC# both
                        // NDC fields, and every text value except SideEffect is upper-cased.
                        string qry = "insert into RX_Drug(Drug_Type,Control_Class,Drug_Name,NDC_ProductID,MedicaidNo,Manufacturer,Pkg_Size, Acquisition_Cost,Drug_AWP,Direct_Price,Fed_Mec_Price,Created_Date,Modified_Date,Active_Drug,[340B_Drug],Lexi_Drug_ID,Lexi_Genproduct_ID,DrugID,Product_ID_Qualifier, Reference_Qualifier,DrugDosageForm,DrugStrength,DrugRoute,DrugShape,DrugColour,DrugBColor,DrugImprint,BackID,MonographImage,MonographSpanish,DrugImage, Unit_Of_Measure,AWPUpdatedDate,WholeSaleUpdatedDate,RetailCashPrice,RetailPrice,Last_Price_Update,Price_Code,Default_Daw,Current_Qty_On_Hand_old,Quick_Code,Maximum_Refills,Refills_Expire_In,Lot_Exp_Date,Lot,Others,GenericCode,TherapeuticClass,NY_DVS_Code,Category_Of_Service,Remark,CreatedBy,MedicareNo,SigInfo,Compound_Drug,Generic_Drug,Min_Qty_On_Hand,Qty_In_Hand,SideEffect) values('0','1','" + dt1.Rows[0]["DrugName"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["NDC#"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["NDC#"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["Manufacturer"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["PkzSize"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["AWPPrice"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["AWPPrice"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["AWPPrice"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["AWPPrice"].ToString().Replace("'", "''").ToUpper().Trim() + "',getdate(),getdate(),'1','0','','','','450','','" + dt1.Rows[0]["DosageForm"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["Strength"].ToString().Replace("'", "''").ToUpper().Trim() + "','','" + dt1.Rows[0]["DrugShape"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["DrugFColour"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["DrugBColour"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["DrugImprint"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["BackID"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["MonoGraphImage"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["MonographSpanish"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["DrugImage"].ToString().Replace("'", "''").ToUpper().Trim() + "','','','','','','', '','','','','','','','','','','','','','','','','','0','0','0','0','" + dt1.Rows[0]["SideEffect"].ToString().Replace("'", "''").Trim() + "');select scope_identity()";

                        DataTable DTAdd = DB.GetData(qry);
                        if (DTAdd.Rows.Count > 0)
                        {
                            return DTAdd.Rows[0][0].ToString().Trim();
                        }
                    }
                }
                // Reached when the NDC is blank or either insert returns no rows.
                return "0";

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("WholsellerInvoiceImport", "AddNewDrug", ex.Message, ex);
                return "0";
            }
           
        }

        /// <summary>
        /// Creates a point-of-sale item from a grid row and returns its new identity text, or "0"
        /// on an empty result or an error. The description becomes ItemName and ShortItemName, the
        /// dash-free NDC both BarCode and UPC, so later UPC lookups find the item; the cost becomes
        /// Price and UnitAcqCost, and CreatedBy and Modifiedby are GlobalVariables.UserRID.
        /// </summary>
        private string AddNewOTCItem(DataGridViewRow rowInv)
        {
            try
            {
                string ManufactureingSize = "1";
                if (!ClsGeneral.IsNumeric(rowInv.Cells["manufactureingsize"].Value.ToString().Trim()))
                {
                    ManufactureingSize = "1";
                }
                else
                {
                    // Quotes and dashes are removed rather than doubled, so a numeric "-2" is
                    // stored as "2"; non-numeric size and cost fall back to "1".
                    ManufactureingSize = rowInv.Cells["manufactureingsize"].Value.ToString().Replace("'", "").Replace("-", "").Trim();
                }
                string purchasepricepackage = "1";
                if (!ClsGeneral.IsNumeric(rowInv.Cells["purchasepricepackage"].Value.ToString().Trim()))
                {
                    purchasepricepackage = "1";
                }
                else
                {
                    purchasepricepackage = rowInv.Cells["purchasepricepackage"].Value.ToString().Replace("$", "").Replace("'", "").Replace("-", "").Trim();
                }
                // Tax, Discount, Min_Qty_On_Hand, MaxQtyOnHand and the flag columns start at 0 and
                // Is_Active at 1; the trailing select scope_identity() returns the new id in the
                // same batch.
                string qry = "INSERT INTO dbo.POS_OneClickItem(ItemName,Price,Tax,Is_Active,CreatedDate,CreatedBy, modifiedDate,Modifiedby,BarCode,IsDispalyOnPOS,   ShortItemName,Manufacturer,UnitAcqCost,Discount,Pkg_Size,UPC,Min_Qty_On_Hand,MaxQtyOnHand, DiscountableItem,FoodStamp,Coupons,FSAType)  values('" + rowInv.Cells["itemdescriptionbrand"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "','" + purchasepricepackage + "','0','1',getdate(),'" + GlobalData.GlobalVariables.UserRID + "',getdate(),  '" + GlobalData.GlobalVariables.UserRID + "','" + rowInv.Cells["ndc"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "','0','" + rowInv.Cells["itemdescriptionbrand"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "','','" + purchasepricepackage + "','0',  '" + ManufactureingSize + " ','" + rowInv.Cells["ndc"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "','0','0', '0','0','0','0');select scope_identity()";

                DataTable DT = DB.GetData(qry);
                if (DT.Rows.Count > 0)
                {
                    return DT.Rows[0][0].ToString().Trim();
                }
                return "0";
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("WholsellerInvoiceImport", "AddNewOTCItem", ex.Message, ex);
                return "0";
            }
        }
        #endregion

        /// <summary>
        /// Posts fixed-width staging rows to rx_drug through AddInventory in the same two passes as
        /// the comma route. Every row goes to rx_drug, and the row's item number is written onto
        /// the matched drug before posting. When no unimported row remains, it shows the dated list
        /// instead of a success message.
        /// </summary>
        private void updateMckessonInvoice()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string drugId = "";
                string itemName = "";
                string Qty_In_Hand = "0";
                if (cmbVendor.SelectedIndex <= 0)
                {
                    this.Cursor = Cursors.Arrow;
                    v.MsgBox("Invalid Vendor.");
                    cmbVendor.Focus();
                    cmbVendor.Select();
                    return;
                }

                if (dgvInvoice.Rows.Count <= 0)
                    return;
                DataTable DT1;
                string qry;
                
                // First pass over ticked rows; Validate must pass before anything is written.
                if (IsRemainData == false)
                {

                    if (!Validate())
                        return;


                    // for save import from grid
                    foreach (DataGridViewRow dgvR in dgvInvoice.Rows)
                    {
                        if (!Convert.ToBoolean(dgvR.Cells["select"].Value))
                            continue;

                        // Posted rows are skipped even when ticked, so repeated presses do not
                        // post them again.
                        if (dgvR.Cells["isimport"].Value.ToString().ToLower().Trim() == "true")
                            continue;

                        drugId = "0";
                        itemName = "";

                        DT1 = new DataTable();

                        // An NDC of eleven zeros is matched by exact drug name, with dashes
                        // removed from the name; any other NDC by dash-free NDC_ProductID.
                        if (dgvR.Cells["ndc"].Value.ToString().Replace("-", "") == "00000000000")
                        {
                            DT1 = DB.GetData("select recordid,drug_name,* from rx_drug where isnull(drug_name,'') = '" + dgvR.Cells["itemdescriptionbrand"].Value.ToString().Replace("-", "").Replace("'", "''") + "'");
                        }
                        else
                        {
                            DT1 = DB.GetData("select recordid,drug_name,* from rx_drug where isnull(NDC_ProductID,'') = '" + dgvR.Cells["ndc"].Value.ToString().Replace("-", "").Replace("'", "''") + "'");
                        }

                       

                        // Exactly one match is needed; several leave the row for the
                        // remaining-rows view.
                        if (DT1.Rows.Count > 0)
                        {
                            if (DT1.Rows.Count == 1)
                            {
                                // The item number is written onto the drug before posting, so it
                                // is kept even when AddInventory then fails.
                                DB.GetData("update rx_drug set McKessonItemNo='" + dgvR.Cells["itemnumber"].Value.ToString().Replace("-", "").Replace("'", "''") + "' where recordid=" + DT1.Rows[0]["recordid"]);
                                itemName = DT1.Rows[0]["drug_name"].ToString();
                                drugId = DT1.Rows[0]["recordid"].ToString();
                                Qty_In_Hand = DT1.Rows[0]["Qty_In_Hand"].ToString();
                                if (Qty_In_Hand == "") Qty_In_Hand = "0";

                                string Result = AddInventory(itemName, drugId, dgvR.Cells["itemnumber"].Value.ToString(), dgvR.Cells["invoicenumber"].Value.ToString(), dgvR.Cells["createddate"].Value.ToString(), dgvR.Cells["purchasepricepackage"].Value.ToString(), dgvR.Cells["TotalQty"].Value.ToString(), Qty_In_Hand);

                                if (Result == GARLADOR.Utils.Result.Success.ToString())
                                {
                                    DB.GetData("update Sup_WholesellerInvoiceDetail set IsImport=1 where recordid=" + dgvR.Cells["recordid"].Value.ToString());
                                }
                            }
                            else
                            {
                                continue;

                            }
                        }
                        else //drug create or enter
                        {
                            // No match creates a drug; "" or "0" means creation failed and the row
                            // waits for the remaining-rows view. The "0" passed as DrugID is not
                            // read by that method.
                            string temp = AddMckessonNewDrug(dgvR, "0");
                            if (temp == "")
                            {
                                continue;
                            }
                            if (temp == "0")
                            {
                                continue;
                            }
                            // The new drug is read back by id so the posting uses its stored name
                            // and Qty_In_Hand.
                            DT1 = DB.GetData("select * from rx_drug where recordid=" + temp.Trim());
                            if (DT1.Rows.Count > 0)
                            {
                                if (DT1.Rows.Count == 1)
                                {
                                    DB.GetData("update rx_drug set McKessonItemNo='" + dgvR.Cells["itemnumber"].Value.ToString().Replace("-", "").Replace("'", "''") + "' where recordid=" + DT1.Rows[0]["recordid"]);
                                    itemName = DT1.Rows[0]["drug_name"].ToString();
                                    drugId = DT1.Rows[0]["recordid"].ToString();
                                    Qty_In_Hand = DT1.Rows[0]["Qty_In_Hand"].ToString();
                                    if (Qty_In_Hand == "") Qty_In_Hand = "0";

                                    string Result = AddInventory(itemName, drugId, dgvR.Cells["itemnumber"].Value.ToString(), dgvR.Cells["invoicenumber"].Value.ToString(), dgvR.Cells["createddate"].Value.ToString(), dgvR.Cells["purchasepricepackage"].Value.ToString(), dgvR.Cells["TotalQty"].Value.ToString(), Qty_In_Hand);

                                    if (Result == GARLADOR.Utils.Result.Success.ToString())
                                    {
                                        DB.GetData("update Sup_WholesellerInvoiceDetail set IsImport=1 where recordid=" + dgvR.Cells["recordid"].Value.ToString());
                                    }
                                }
                                else
                                {
                                    continue;

                                }
                            }
                            else
                            {
                                continue;
                            }
                        }
                    }
                }
                // Remaining-rows pass: every unimported row, ticked or not, posts to the drug
                // chosen in its Mapping cell at index 4.
                if (IsRemainData == true)
                {
                    foreach (DataGridViewRow dgvR in dgvInvoice.Rows)
                    {
                        drugId = "0";

                        if (dgvInvoice.Rows[dgvR.Index].Cells["isimport"].Value.ToString().ToLower().Trim() == "true")
                            continue;

                        try
                        {
                            // Same skip rule as the comma route's remaining pass: no combo cell,
                            // or a cell that is not highlighted and holds no value; a highlighted
                            // empty cell throws and its id becomes "0".
                            cell = dgvInvoice.Rows[dgvR.Index].Cells[4] as DataGridViewComboBoxCell;
                            if (cell == null || cell.Selected.ToString().ToUpper() == "FALSE" && cell.Value == null)
                            {
                                continue;
                            }
                            drugId = cell.Value.ToString().Trim();
                        }
                        catch
                        {
                            drugId = "0";
                        }

                        // No choice, or "Add New Drug" with value "0": the row-data insert is
                        // prepared first, the service is tried, and whichever source applies is
                        // inserted, mirroring the fixed-width creation helper inline.
                        if (drugId.Trim() == "0" || drugId.Trim() == "")
                        {
                            DT1 = new DataTable();
                            qry = "";
                            qry = "insert into RX_Drug(Drug_Type,Control_Class,Drug_Name,NDC_ProductID,MedicaidNo,Manufacturer,Pkg_Size,Acquisition_Cost,Drug_AWP,Direct_Price,Fed_Mec_Price,Created_Date,Modified_Date,Active_Drug,[340B_Drug],Lexi_Drug_ID,Lexi_Genproduct_ID,DrugID,Product_ID_Qualifier,Reference_Qualifier,DrugDosageForm,DrugStrength,DrugRoute,DrugShape,DrugColour,DrugImprint,MonographImage,DrugImage,Unit_Of_Measure,AWPUpdatedDate,WholeSaleUpdatedDate,RetailCashPrice,RetailPrice,Last_Price_Update,Price_Code,Default_Daw,Current_Qty_On_Hand_old,Quick_Code,Maximum_Refills,Refills_Expire_In,Lot_Exp_Date,Lot,Others,GenericCode,TherapeuticClass,NY_DVS_Code,Category_Of_Service,Remark,CreatedBy,MedicareNo,SigInfo,Compound_Drug,Generic_Drug,Min_Qty_On_Hand,Qty_In_Hand) values('0','1','" + dgvInvoice.Rows[dgvR.Index].Cells["itemdescriptionbrand"].Value.ToString().Replace("-", "").Replace("'", "''").Trim() + "','" + dgvInvoice.Rows[dgvR.Index].Cells["ndc"].Value.ToString().Replace("-", "").Replace("'", "''").Trim() + "','" + dgvInvoice.Rows[dgvR.Index].Cells["ndc"].Value.ToString().Replace("-", "").Replace("'", "''").Trim() + "','','" + dgvInvoice.Rows[dgvR.Index].Cells["manufactureingsize"].Value.ToString().Replace("'", "''").Trim() + "','" + dgvInvoice.Rows[dgvR.Index].Cells["purchasepricepackage"].Value.ToString().Replace("'", "''").Trim() + "','" + dgvInvoice.Rows[dgvR.Index].Cells["purchasepricepackage"].Value.ToString().Replace("'", "''").Trim() + "','" + dgvInvoice.Rows[dgvR.Index].Cells["purchasepricepackage"].Value.ToString().Replace("'", "''").Trim() + "','" + dgvInvoice.Rows[dgvR.Index].Cells["purchasepricepackage"].Value.ToString().Replace("'", "''").Trim() + "',getdate(),getdate(),'1','0','','','','450','','','','','','','','','','','','','','','','','','','','','','','','','','','','','','','','','0','0','0','0');select scope_identity()";

                            try
                            {
                                GARLADORWebService webService = new GARLADORWebService();
                                DT1 = webService.GetDrugData((ClsGeneral.EncodePassword("select Row_Number() over(order by DrugId) as 'SNo', DrugId,DrugNDCID as 'NDC#'  ,Lexi_Drug_ID,Lexi_Genproduct_ID,DrugName,case DrugClass when 'R' then  'Regular' when 'CI' then 'C1' when 'CII' then 'C2' when 'CIII' then 'C3'  when 'CIV' then 'C4' when 'CV' then 'C5' when 'CVI' then 'C6' end AS  'Class',DrugDosageForm as 'DosageForm',WholeSaleUpdatedDate,  convert(varchar(50), convert(money, DrugPackageSize)) as 'PkzSize',  DrugStrength as 'Strength',DrugManufacturer as 'Manufacturer',DrugRoute as 'Route',  ImagePath,DrugImage,MonoGraphImage,MonographSpanish,DrugImprint,BackID,DrugColour,isnull(DrugFColour,'') as 'DrugFColour',isnull(DrugBColour,'') as 'DrugBColour',DrugShape,  convert(varchar(50), convert(money, DrugAwp_Price)) as 'AWPPrice',AWPUpdatedDate,  convert(varchar(50), convert(money, DrugMcd_Price)) as DrugMcd_Price,  convert(varchar(50), convert(money, DrugDirect_Price)) as 'DirectPrice',  GenericStatus,GenericCode,TherapeuticClass,RxIndicator,CreatedDate,  DrugEducation,DrugInteraction,isnull(SideEffect,'') as 'SideEffect',RecordStatus,LastModified from MasterDrugDB  where Replace(DrugNDCID,'-','') like '" + dgvInvoice.Rows[dgvR.Index].Cells["ndc"].Value.ToString().Replace("-", "").Trim() + "%'")), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
                            }
                            catch
                            {

                            }

                            // An empty or failed service lookup uses the row-data insert; unlike
                            // AddNewDrug, size and cost are copied as text with no numeric
                            // fallback.
                            if (DT1 == null || DT1.Rows.Count <= 0)
                            {
                                DT1 = DB.GetData(qry);
                                if (DT1.Rows.Count > 0)
                                {
                                    drugId = DT1.Rows[0][0].ToString().Trim();
                                }
                            }
                            else
                            {
                                qry = "";
                                // The service insert is built from Rows[0] of the lookup, in the
                                // same shape as the other creation helpers.
                                qry = "insert into RX_Drug(Drug_Type,Control_Class,Drug_Name,NDC_ProductID,MedicaidNo,Manufacturer,Pkg_Size, Acquisition_Cost,Drug_AWP,Direct_Price,Fed_Mec_Price,Created_Date,Modified_Date,Active_Drug,[340B_Drug],Lexi_Drug_ID,Lexi_Genproduct_ID,DrugID,Product_ID_Qualifier, Reference_Qualifier,DrugDosageForm,DrugStrength,DrugRoute,DrugShape,DrugColour,DrugBColor,DrugImprint,BackID,MonographImage,MonographSpanish,DrugImage, Unit_Of_Measure,AWPUpdatedDate,WholeSaleUpdatedDate,RetailCashPrice,RetailPrice,Last_Price_Update,Price_Code,Default_Daw,Current_Qty_On_Hand_old,Quick_Code,Maximum_Refills,Refills_Expire_In,Lot_Exp_Date,Lot,Others,GenericCode,TherapeuticClass,NY_DVS_Code,Category_Of_Service,Remark,CreatedBy,MedicareNo,SigInfo,Compound_Drug,Generic_Drug,Min_Qty_On_Hand,Qty_In_Hand,SideEffect) values('0','1','" + DT1.Rows[0]["DrugName"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + DT1.Rows[0]["NDC#"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + DT1.Rows[0]["NDC#"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + DT1.Rows[0]["Manufacturer"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + DT1.Rows[0]["PkzSize"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + DT1.Rows[0]["AWPPrice"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + DT1.Rows[0]["AWPPrice"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + DT1.Rows[0]["AWPPrice"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + DT1.Rows[0]["AWPPrice"].ToString().Replace("'", "''").ToUpper().Trim() + "',getdate(),getdate(),'1','0','','','','450','','" + DT1.Rows[0]["DosageForm"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + DT1.Rows[0]["Strength"].ToString().Replace("'", "''").ToUpper().Trim() + "','','" + DT1.Rows[0]["DrugShape"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + DT1.Rows[0]["DrugFColour"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + DT1.Rows[0]["DrugBColour"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + DT1.Rows[0]["DrugImprint"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + DT1.Rows[0]["BackID"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + DT1.Rows[0]["MonoGraphImage"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + DT1.Rows[0]["MonographSpanish"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + DT1.Rows[0]["DrugImage"].ToString().Replace("'", "''").ToUpper().Trim() + "','','','','','','', '','','','','','','','','','','','','','','','','','0','0','0','0','" + DT1.Rows[0]["SideEffect"].ToString().Replace("'", "''").Trim() + "');select scope_identity()";

                                DT1 = DB.GetData(qry);
                                if (DT1.Rows.Count > 0)
                                {
                                    drugId = DT1.Rows[0][0].ToString().Trim();
                                }
                            }
                        }

                        // A creation that returned nothing leaves the row unposted and unimported.
                        if (drugId == "")
                        {
                            continue;
                        }
                        if (drugId == "0")
                        {
                            continue;
                        }

                        // The drug is read back by id so the posting uses its current name and
                        // Qty_In_Hand; an id that no longer exists returns no rows and the row is
                        // skipped.
                        DT1 = DB.GetData("select * from rx_drug where recordid = " + drugId);
                        if (DT1.Rows.Count > 0)
                        {
                            DB.GetData("update rx_drug set McKessonItemNo='" + dgvInvoice.Rows[dgvR.Index].Cells["itemnumber"].Value.ToString().Replace("-", "").Replace("'", "''") + "' where recordid=" + drugId);

                            string Result = AddInventory(DT1.Rows[0]["drug_name"].ToString().Trim().ToUpper(), drugId, dgvInvoice.Rows[dgvR.Index].Cells["itemnumber"].Value.ToString(), dgvInvoice.Rows[dgvR.Index].Cells["invoicenumber"].Value.ToString(), dgvInvoice.Rows[dgvR.Index].Cells["createddate"].Value.ToString(), dgvInvoice.Rows[dgvR.Index].Cells["purchasepricepackage"].Value.ToString(), dgvInvoice.Rows[dgvR.Index].Cells["TotalQty"].Value.ToString(), DT1.Rows[0]["Qty_In_Hand"].ToString().Trim());

                            if (Result == GARLADOR.Utils.Result.Success.ToString())
                            {
                                DB.GetData("update Sup_WholesellerInvoiceDetail set IsImport=1 where recordid=" + dgvInvoice.Rows[dgvR.Index].Cells["recordid"].Value.ToString());
                            }
                        }
                    }
                    IsRemainData = false;
                }
                // Any unimported row anywhere keeps the remaining-rows view. With none left,
                // GetInvoiceData(true, 1, false) lists by date: imported rows when Is Import is
                // ticked, otherwise unimported rows, of which there are none, so v.MsgBox reports
                // that nothing was found.
                DataTable dtInv = DB.GetData("select * from Sup_WholesellerInvoiceDetail where isnull(IsImport,0)=0");
                if (dtInv.Rows.Count > 0)
                {
                    getRemainingData();
                }
                else
                {
                    GetInvoiceData(true, 1, false);
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("WholsellerInvoiceImport", "btnUpdate_Click", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Normalises its inputs, loads them into the shared objInventoryUpdate and returns what
        /// AddInventoryUpdateDetail returns. Callers mark a row imported only when that equals
        /// Result.Success as text; an exception returns "", which never matches, so the row stays
        /// unimported.
        /// </summary>
        private string AddInventory(string DrugName, string DrugID, string itemNo, string InvoiceNO, string PurchaseDate, string AcqCost, string QtyPurchase, string Qty_In_Hand)
        {
            try
            {
                // A blank invoice number becomes the first seven characters of a generated id; an
                // id shorter than seven characters makes Substring throw and ends in the catch.
                if (InvoiceNO.Trim() == "")
                    InvoiceNO = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 7);
                // An unreadable date falls back to the local clock, and non-numeric cost, purchase
                // quantity or on-hand become "0.00"; the Convert calls below use the current
                // culture.
                if (!ClsGeneral.IsValidateDate(PurchaseDate.Trim()))
                    PurchaseDate = DateTime.Now.ToString().Trim();
                if (!ClsGeneral.IsNumeric(AcqCost.Trim()))
                    AcqCost = "0.00";
                if (!ClsGeneral.IsNumeric(QtyPurchase.Trim()))
                    QtyPurchase = "0.00";
                if (!ClsGeneral.IsNumeric(Qty_In_Hand.Trim()))
                    Qty_In_Hand = "0.00";

                string Result = "";

                // RecordID 0 is set on every call, since the object is reused across rows.
                objInventoryUpdate.RecordID = 0;
                // VendorID and Perticular are taken from the combo at the moment of posting, so
                // they follow the current vendor choice.
                objInventoryUpdate.VendorID = cmbVendor.SelectedValue.ToString();
                objInventoryUpdate.Perticular= cmbVendor.Text.Trim();
                objInventoryUpdate.WholesalerProductID = itemNo;
                objInventoryUpdate.InvoiceNO = InvoiceNO;
                objInventoryUpdate.PurchaseDate = Convert.ToDateTime(PurchaseDate);
                objInventoryUpdate.AcqCost = Convert.ToDecimal(AcqCost).ToString();
                objInventoryUpdate.Remark = "Wholeseller Invoic Import";
                objInventoryUpdate.DrugName = DrugName;
                // DrugNDC receives the drug's record id, not its NDC; QtyPurchase is the grid's
                // TotalQty.
                objInventoryUpdate.DrugNDC = DrugID;
                objInventoryUpdate.QtyPurchase = Convert.ToDecimal(QtyPurchase).ToString();
                objInventoryUpdate.QtyDebited = "0";
                objInventoryUpdate.Type = "Purchased";
                // Quantity is the on-hand quantity before this purchase, as read from the drug
                // row.
                objInventoryUpdate.Quantity = Qty_In_Hand == "" ? 0 : Convert.ToDecimal(Qty_In_Hand);
                objInventoryUpdate.FormNo = "";
                objInventoryUpdate.CreatedBy = GlobalVariables.UserRID.ToString();
                // GetHashCode on an int-based enum returns its underlying value, so Status holds
                // the number of Status.Active as text.
                objInventoryUpdate.Status = GARLADOR.Utils.Status.Active.GetHashCode().ToString();
                // Into the first inventory type, the one a pharmacy with a single type keeps its stock in.
                objInventoryUpdate.InventoryType = DB.GetData("select isnull(min(recordid), 0) from rx_inventorytype").Rows[0][0].ToString();
                return Result = objInventoryUpdate.AddInventoryUpdateDetail(objInventoryUpdate);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("WholsellerInvoiceImport", "AddInventory", ex.Message, ex);
                return "";
            }
        }

        /// <summary>
        /// Point-of-sale counterpart of AddInventory: same input fallbacks, loaded into
        /// objPOSInventoryUpdate, returning what its AddInventoryUpdateDetail returns or "" on an
        /// exception.
        /// </summary>
        private string AddOTCInventory(string DrugName, string DrugID, string itemNo, string InvoiceNO, string PurchaseDate, string AcqCost, string QtyPurchase, string Qty_In_Hand)
        {
            try
            {
                if (InvoiceNO.Trim() == "")
                    InvoiceNO = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 7);
                if (!ClsGeneral.IsValidateDate(PurchaseDate.Trim()))
                    PurchaseDate = DateTime.Now.ToString().Trim();
                if (!ClsGeneral.IsNumeric(AcqCost.Trim()))
                    AcqCost = "0.00";
                if (!ClsGeneral.IsNumeric(QtyPurchase.Trim()))
                    QtyPurchase = "0.00";
                if (!ClsGeneral.IsNumeric(Qty_In_Hand.Trim()))
                    Qty_In_Hand = "0.00";

                string Result = "";

             

                objPOSInventoryUpdate.RecordID = 0;
                objPOSInventoryUpdate.VendorID = cmbVendor.SelectedValue.ToString();
                objPOSInventoryUpdate.VendorID = cmbVendor.SelectedValue.ToString();
                objPOSInventoryUpdate.InvoiceNO = InvoiceNO.Trim();
                objPOSInventoryUpdate.PurchseDate =  Convert.ToDateTime(PurchaseDate);
                // Unlike AddInventory, cost and quantities are passed on as trimmed text rather
                // than reformatted through decimal.
                objPOSInventoryUpdate.AcqCost = AcqCost.Trim();
                objPOSInventoryUpdate.Remark = "WholeSaler Invoice Import";
                  objPOSInventoryUpdate.ItemID =  DrugID;
                objPOSInventoryUpdate.QtyPurchased = QtyPurchase;
                objPOSInventoryUpdate.QtyDebited = "0";
                objPOSInventoryUpdate.Type = "Purchased";
                // QtyCrebited gets the same purchased quantity as QtyPurchased, with QtyDebited
                // fixed at "0".
                objPOSInventoryUpdate.QtyCrebited = QtyPurchase;
                objPOSInventoryUpdate.Quantity = Convert.ToDecimal(Qty_In_Hand);
                objPOSInventoryUpdate.CreatedBy = GlobalVariables.UserRID.ToString();
                objPOSInventoryUpdate.Reason = "";
                return Result = objPOSInventoryUpdate.AddInventoryUpdateDetail(objPOSInventoryUpdate);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("WholsellerInvoiceImport", "AddInventory", ex.Message, ex);
                return "";
            }
        }

        /// <summary>
        /// Rebinds the grid with every unimported comma-route row, regardless of date or invoice,
        /// inserts a Mapping combo column at index 4, and hands over to the comma-route
        /// remaining-rows formatter, which fills each row's choices and sets IsRemainData.
        /// </summary>
        private void getCardinalRemainingData()
        {
            try
            {
            InvoiceQuery = "select row_number() over (order by Recordid desc) as 'SNo',TradeName as 'itemdescriptionbrand',ltrim(rtrim(replace(NDC_UPC,'-',''))) as 'ndc', InvoiceNO as 'invoicenumber',replace(convert(money,QuantityReceived),'.00','') as 'invoicequantity', " +
            "replace(isnull(Pack,'0'),'.00','') as 'Pack',replace(isnull(Size,'0'),'.00','') as 'Size', replace(convert(money,isnull(Size,'0')) * convert(money,isnull(Pack,'0')),'.00','') as 'manufactureingsize',  isnull(QuantityReceived,'0.00') as 'TotalQty', " +
            "UOM as 'invoiceunitofmeasure',replace(isnull(UnitCost,'0.00'),'$','') as 'purchasepricepackage', RecordId,'' as 'po',isnull(CIN,'') as 'itemnumber','' as 'customernumber', '' as 'departmentname',convert(varchar(50),CreatedDate,101) as 'CreatedDate', convert(bit,isnull(IsImport,0)) as 'IsImport'";

                dgvInvoice.DataSource = null;
                // No ORDER BY here, so the listed order is whatever the server returns, while SNo
                // still counts by Recordid descending.
                DataTable dtInvoice = DB.GetData(InvoiceQuery + " from sup_cardinalinvoiceimport where isnull(IsImport,0)=0");
                if (dtInvoice.Rows.Count > 0)
                {
                    dgvInvoice.DataSource = dtInvoice;

                    // where 1=2 returns no rows but yields the column schema; the single added
                    // row, "Add New Drug" with recordid "0", becomes the column's default list.
                    DataTable dt = DB.GetData("select dbo.FormatNDC(NDC_ProductID)+ ' - ' + Drug_Name   as 'Drug',recordid from Rx_drug where 1=2");
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0]["recordid"] = "0";
                    dt.Rows[0]["Drug"] = "Add New Drug";

                    var dgv = new DataGridViewComboBoxColumn();
                    dgv.Name = "Mapping";
                    dgv.DataSource = dt;
                    dgv.ValueMember = "recordid";
                    dgv.DisplayMember = "Drug";
                    dgv.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
                    // NullValue is only what an empty cell displays; the cell's Value stays null
                    // until a choice is made, which the update's skip rule depends on.
                    dgv.DefaultCellStyle.NullValue = "--Select Drug for Mapping--";
                    dgv.AutoComplete = true;
                    // An older Mapping column is removed first, so repeated calls never add a
                    // second one.
                    if (dgvInvoice.Columns["Mapping"] != null)
                        dgvInvoice.Columns.Remove("Mapping");
                    // Index 4 must stay in step with Cells[4] in both update methods, which read
                    // the chosen id from that position.
                    dgvInvoice.Columns.Insert(4, dgv);
                    dgv.Width = 300;
                    dgvWidthCardinalForRemain();
                }
                else
                {
                    dgvInvoice.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("WholsellerInvoiceImport", "getCardinalRemainingData", ex.Message, ex);
            }
        }

        /// <summary>
        /// Sets IsRemainData, lays out the remaining-rows grid, recomputes TotalQty, and gives each
        /// row's Mapping cell its own candidate list. Loading this view can write records: a row
        /// with no candidate gets a new item or drug on the spot.
        /// </summary>
        private void dgvWidthCardinalForRemain()
        {
            try
            {
                // Set before any formatting, so even if formatting fails partway, the next update
                // runs the remaining-rows pass.
                IsRemainData = true;
                // Only invoicequantity, purchasepricepackage and manufactureingsize go in the
                // first list here, so TotalQty is not among them.
                ClsGeneral.DgvSetting(dgvInvoice, true, "invoicequantity,purchasepricepackage,manufactureingsize", "Select,SNo,invoiceunitofmeasure");
                dgvInvoice.ColumnHeadersHeight = 30;
                dgvInvoice.ReadOnly = false;

                dgvInvoice.Columns["Recordid"].Visible = false;
                dgvInvoice.Columns["SNo"].Width = 30;
                dgvInvoice.Columns["Select"].Width = 30;
                dgvInvoice.Columns["Select"].HeaderText = "";
                dgvInvoice.Columns["customernumber"].Visible = false;
                dgvInvoice.Columns["departmentname"].Visible = false;
                dgvInvoice.Columns["itemdescriptionbrand"].Width = 150;
                dgvInvoice.Columns["itemdescriptionbrand"].HeaderText = "Drug";
                dgvInvoice.Columns["po"].Visible = false;
                dgvInvoice.Columns["itemnumber"].Width = 75;
                dgvInvoice.Columns["itemnumber"].HeaderText = "Item No";
                dgvInvoice.Columns["ndc"].Width = 70;
                dgvInvoice.Columns["ndc"].HeaderText = "NDC";
                dgvInvoice.Columns["invoicequantity"].Width = 50;
                dgvInvoice.Columns["invoicequantity"].HeaderText = "Qty";
                dgvInvoice.Columns["invoiceunitofmeasure"].Width = 35;
                dgvInvoice.Columns["invoiceunitofmeasure"].HeaderText = "Unit";
                dgvInvoice.Columns["purchasepricepackage"].Width = 70;
                dgvInvoice.Columns["purchasepricepackage"].HeaderText = "Acq Cost";
                dgvInvoice.Columns["manufactureingsize"].Width = 50;
                dgvInvoice.Columns["manufactureingsize"].HeaderText = "PkgSize";
                dgvInvoice.Columns["Size"].Width=50;
                dgvInvoice.Columns["Pack"].Width = 50;
                dgvInvoice.Columns["invoicenumber"].Width = 80;
                dgvInvoice.Columns["invoicenumber"].HeaderText = "Invoice";
                dgvInvoice.Columns["CreatedDate"].Width = 70;
                dgvInvoice.Columns["CreatedDate"].HeaderText = "Dated";
                dgvInvoice.Columns["IsImport"].Width = 60;
                DataRow drNew;
                DataTable dtTemp = new DataTable();
                foreach (DataGridViewRow dgvR in dgvInvoice.Rows)
                {

                    // gm and ml rows are coloured red across the whole row here, while the plain
                    // formatter colours only two cells.
                    if ((dgvR.Cells["invoiceunitofmeasure"].Value.ToString().ToLower().Trim() == "gm") || (dgvR.Cells["invoiceunitofmeasure"].Value.ToString().ToLower().Trim() == "ml"))
                    {
                        dgvR.DefaultCellStyle.BackColor = Color.Red;
                    }

                    // Same totals as the plain formatter, except that gm and ml rows have no
                    // separate branch and use pack times size times quantity when all three are
                    // numeric.
                    if ((dgvR.Cells["IsImport"].Value.ToString().ToLower().Trim() == "false") && (dgvR.Cells["ndc"].Value.ToString().Length == 12))
                    {
                        if (ClsGeneral.IsNumeric(dgvR.Cells["pack"].Value.ToString().Trim()) && ClsGeneral.IsNumeric(dgvR.Cells["invoicequantity"].Value.ToString().Trim()))
                        {
                            dgvR.Cells["TotalQty"].Value = string.Format("{0:0.00}", (Convert.ToDouble(dgvR.Cells["invoicequantity"].Value) * Convert.ToDouble(dgvR.Cells["pack"].Value)));
                        }
                    }
                    else if (dgvR.Cells["IsImport"].Value.ToString().ToLower().Trim() == "false")
                    {
                        if (ClsGeneral.IsNumeric(dgvR.Cells["pack"].Value.ToString().Trim()) && ClsGeneral.IsNumeric(dgvR.Cells["invoicequantity"].Value.ToString().Trim()) && ClsGeneral.IsNumeric(dgvR.Cells["size"].Value.ToString().Trim()))
                        {
                            dgvR.Cells["TotalQty"].Value = string.Format("{0:0.00}", (Convert.ToDouble(dgvR.Cells["pack"].Value) * Convert.ToDouble(dgvR.Cells["size"].Value) * Convert.ToDouble(dgvR.Cells["invoicequantity"].Value)));
                        }
                    }



                    // cell is the shared field; assigning its DataSource replaces the column's
                    // default list for this row only.
                    cell = dgvInvoice.Rows[dgvR.Index].Cells["Mapping"] as DataGridViewComboBoxCell;


                    if (dgvInvoice.Rows[dgvR.Index].Cells["ndc"].Value.ToString().Replace("-", "").Length == 12)
                    {
                        // Candidates for 12-character NDCs: UPC match, then BarCode, then items
                        // whose name starts with the description; each entry shows the name with
                        // its quantity on hand.
                        dtTemp = DB.GetData("select recordid,isnull(ItemName,'') + ',  QOH : ' + isnull(Qty_In_Hand,'0.00')  as 'Drug' "
                                           + " from pos_oneclickitem  where isnull(UPC,'') = '" + dgvInvoice.Rows[dgvR.Index].Cells["ndc"].Value.ToString().Replace("-", "").Replace("'", "''") + "'");


                        if (dtTemp.Rows.Count <= 0)
                        {
                            dtTemp = DB.GetData("select recordid,isnull(ItemName,'') + ',  QOH : ' + isnull(Qty_In_Hand,'0.00')  as 'Drug' "
                                            + " from pos_oneclickitem  where isnull(BarCode,'') = '" + dgvInvoice.Rows[dgvR.Index].Cells["ndc"].Value.ToString().Replace("-", "").Replace("'", "''") + "'");

                            if (dtTemp.Rows.Count <= 0)
                            {
                                dtTemp = DB.GetData("select recordid,isnull(ItemName,'') + ',  QOH : ' + isnull(Qty_In_Hand,'0.00')  as 'Drug' "
                                                + " from pos_oneclickitem  where isnull(ItemName,'') like '" + dgvInvoice.Rows[dgvR.Index].Cells["itemdescriptionbrand"].Value.ToString().Replace("-", "").Replace("'", "''") + "%'");
                            }
                        }

                        if (dtTemp.Rows.Count > 0)
                        {
                            cell.DataSource = dtTemp;
                        }
                        else
                        {
                            // With no candidate a new item is created at once, and the rx_drug row
                            // with that id, via select *, becomes the cell's list.
                            string temp = AddNewOTCItem(dgvR);

                            if (temp != "0" && temp != "")
                            {
                                dtTemp = DB.GetData("select * from rx_drug where recordid = " + temp);
                                cell.DataSource = dtTemp;
                            }
                            else
                            {
                                // When creation fails the cell offers only "Add New Drug" with
                                // value "0", so the update tries creation again.
                                dtTemp = DB.GetData("select recordid,drug_name as 'Drug' from rx_drug where 1=2");
                                drNew = dtTemp.NewRow();
                                dtTemp.Rows.InsertAt(drNew, 0);
                                dtTemp.Rows[0]["recordid"] = "0";
                                dtTemp.Rows[0]["Drug"] = "Add New Drug";
                                cell.DataSource = dtTemp;
                            }
                        }
                    }
                    else
                    {
                        // Drug candidates come only from active drugs: an NDC of eleven zeros
                        // matches names containing the description, and any other NDC matches
                        // NDC_ProductID exactly.
                        if (dgvInvoice.Rows[dgvR.Index].Cells["ndc"].Value.ToString().Replace("-", "") == "00000000000")
                        {
                            dtTemp = DB.GetData("select recordid,drug_name + ',  QOH : ' + isnull(Qty_In_Hand,'0.00')  as 'Drug' from rx_drug where Active_Drug=1 and  isnull(drug_name,'') like '%" + dgvInvoice.Rows[dgvR.Index].Cells["itemdescriptionbrand"].Value.ToString().Replace("-", "").Replace("'", "''") + "%'");
                        }
                        else
                        {
                            dtTemp = DB.GetData("select recordid,drug_name + ',  QOH : ' + isnull(Qty_In_Hand,'0.00')  as 'Drug' from rx_drug where Active_Drug=1 and isnull(NDC_ProductID,'') = '" + dgvInvoice.Rows[dgvR.Index].Cells["ndc"].Value.ToString().Replace("-", "").Replace("'", "''") + "'");
                        }
                        if (dtTemp.Rows.Count > 0)
                        {
                            cell.DataSource = dtTemp;
                        }
                        else
                        {
                            // No candidate creates a drug at once through AddNewDrug and binds its
                            // rx_drug row as the list.
                            string temp = AddNewDrug(dgvR);

                            if (temp != "0" && temp != "")
                            {
                                dtTemp = DB.GetData("select * from rx_drug where recordid = " + temp);
                                cell.DataSource = dtTemp;
                            }
                            else
                            {
                                dtTemp = DB.GetData("select recordid,drug_name as 'Drug' from rx_drug where 1=2");
                                drNew = dtTemp.NewRow();
                                dtTemp.Rows.InsertAt(drNew, 0);
                                dtTemp.Rows[0]["recordid"] = "0";
                                dtTemp.Rows[0]["Drug"] = "Add New Drug";
                                cell.DataSource = dtTemp;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("WholsellerInvoiceImport", "dgvWidthCardinalForRemain", ex.Message, ex);
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Fixed-width counterpart of the comma-route remaining loader: every unimported row of
        /// Sup_WholesellerInvoiceDetail, with the Mapping column rebuilt at index 4.
        /// </summary>
        private void getRemainingData()
        {
            try
            {

                dgvInvoice.DataSource = null;
                InvoiceQuery = "select row_number() over (order by itemdescriptionbrand asc) as 'SNo',itemdescriptionbrand,dbo.FormatNDC(ndc) as 'ndc',invoicenumber,replace(convert(money,invoicequantity),'.00','') as 'invoicequantity'," +
                "replace(convert(money,manufactureingsize),'.00','') as 'manufactureingsize', replace(convert(money,invoicequantity) * convert(money,manufactureingsize),'.00','') as 'TotalQty', invoiceunitofmeasure,replace(convert(money,purchasepricepackage),'.00','') as 'purchasepricepackage',Recordid,po,itemnumber,customernumber,departmentname," +
                "convert(varchar(50),CreatedDate,101) as 'CreatedDate',convert(bit,isnull(IsImport,0)) as 'IsImport' ";

                // No ORDER BY here either; SNo numbering still follows the description order.
                DataTable dtInvoice = DB.GetData(InvoiceQuery + " from Sup_WholesellerInvoiceDetail where isnull(IsImport,0)=0");
                if (dtInvoice.Rows.Count > 0)
                {
                    dgvInvoice.DataSource = dtInvoice;

                    DataTable dt = DB.GetData("select dbo.FormatNDC(NDC_ProductID)+ ' - ' + Drug_Name   as 'Drug',recordid from Rx_drug where 1=2");
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0]["recordid"] = "0";
                    dt.Rows[0]["Drug"] = "Add New Drug";

                    var dgv = new DataGridViewComboBoxColumn();
                    dgv.Name = "Mapping";
                    dgv.DataSource = dt;
                    dgv.ValueMember = "recordid";
                    dgv.DisplayMember = "Drug";
                    dgv.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
                    dgv.DefaultCellStyle.NullValue = "--Select Drug for Mapping--";
                    dgv.AutoComplete = true;
                    if (dgvInvoice.Columns["Mapping"] != null)
                        dgvInvoice.Columns.Remove("Mapping");
                    // Index 4 is where both update methods read the chosen id.
                    dgvInvoice.Columns.Insert(4, dgv);
                    dgv.Width = 300;
                    dgvWidthForRemain();
                }
                else
                {
                    dgvInvoice.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("WholsellerInvoiceImport", "getRemainingData", ex.Message, ex);
            }
        }

        /// <summary>
        /// Sets IsRemainData and lists candidate drugs per row, but unlike the comma route never
        /// creates records while loading: rows with no candidate get only the "Add New Drug" entry
        /// and creation waits for the update.
        /// </summary>
        private void dgvWidthForRemain()
        {
            try
            {
                IsRemainData = true;
                ClsGeneral.DgvSetting(dgvInvoice, true, "invoicequantity,purchasepricepackage,manufactureingsize", "Select,SNo,invoiceunitofmeasure");
                dgvInvoice.ColumnHeadersHeight = 30;
                dgvInvoice.ReadOnly = false;

                dgvInvoice.Columns["Recordid"].Visible = false;
                dgvInvoice.Columns["SNo"].Width = 30;
                dgvInvoice.Columns["Select"].Width = 30;
                dgvInvoice.Columns["Select"].HeaderText = "";
                dgvInvoice.Columns["customernumber"].Visible = false;
                dgvInvoice.Columns["departmentname"].Visible = false;
                dgvInvoice.Columns["itemdescriptionbrand"].Width = 150;
                dgvInvoice.Columns["itemdescriptionbrand"].HeaderText = "Drug";
                dgvInvoice.Columns["po"].Visible = false;
                dgvInvoice.Columns["itemnumber"].Width = 75;
                dgvInvoice.Columns["itemnumber"].HeaderText = "Item No";
                dgvInvoice.Columns["ndc"].Width = 70;
                dgvInvoice.Columns["ndc"].HeaderText = "NDC";
                dgvInvoice.Columns["invoicequantity"].Width = 50;
                dgvInvoice.Columns["invoicequantity"].HeaderText = "Qty";
                dgvInvoice.Columns["invoiceunitofmeasure"].Width = 35;
                dgvInvoice.Columns["invoiceunitofmeasure"].HeaderText = "Unit";
                dgvInvoice.Columns["purchasepricepackage"].Width = 70;
                dgvInvoice.Columns["purchasepricepackage"].HeaderText = "Acq Cost";
                // manufactureingsize is hidden in this view, and TotalQty keeps the query's
                // quantity times size, which is what gets posted.
                dgvInvoice.Columns["manufactureingsize"].Visible = false;
                dgvInvoice.Columns["invoicenumber"].Width = 80;
                dgvInvoice.Columns["invoicenumber"].HeaderText = "Invoice";
                dgvInvoice.Columns["CreatedDate"].Width = 70;
                dgvInvoice.Columns["CreatedDate"].HeaderText = "Dated";
                dgvInvoice.Columns["IsImport"].Width = 60;
                DataTable dt = new DataTable();
                DataRow dr;
                foreach (DataGridViewRow dgvR in dgvInvoice.Rows)
                {
                    // The Mapping cell is read by name here, while the update reads it by index 4.
                    cell = dgvInvoice.Rows[dgvR.Index].Cells["Mapping"] as DataGridViewComboBoxCell;
                    // Same candidate rules as the comma route's drug branch: name contains the
                    // description for eleven zeros, exact NDC otherwise, active drugs only.
                    if (dgvInvoice.Rows[dgvR.Index].Cells["ndc"].Value.ToString().Replace("-", "") == "00000000000")
                    {
                        dt = DB.GetData("select recordid,drug_name + ',  QOH : ' + isnull(Qty_In_Hand,'0.00')  as 'Drug' from rx_drug where Active_Drug=1 and  isnull(drug_name,'') like '%" + dgvInvoice.Rows[dgvR.Index].Cells["itemdescriptionbrand"].Value.ToString().Replace("-", "").Replace("'", "''") + "%'");
                    }
                    else
                    {
                        dt = DB.GetData("select recordid,drug_name + ',  QOH : ' + isnull(Qty_In_Hand,'0.00')  as 'Drug' from rx_drug where Active_Drug=1 and isnull(NDC_ProductID,'') = '" + dgvInvoice.Rows[dgvR.Index].Cells["ndc"].Value.ToString().Replace("-", "").Replace("'", "''") + "'");
                    }
                    if (dt.Rows.Count > 0)
                    {
                        cell.DataSource = dt;
                    }
                    else
                    {
                        // A schema-only query plus one "Add New Drug" row gives the cell a single
                        // choice with value "0".
                        dt = DB.GetData("select recordid,drug_name as 'Drug' from rx_drug where 1=2");
                        dr = dt.NewRow();
                        dt.Rows.InsertAt(dr, 0);
                        dt.Rows[0]["recordid"] = "0";
                        dt.Rows[0]["Drug"] = "Add New Drug";
                        cell.DataSource = dt;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("WholsellerInvoiceImport", "ExtractPrescriberDirFile", ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Creates an rx_drug record for a fixed-width row and returns the new identity text from
        /// scope_identity(), or "0". The row-data insert is built first and used when the service
        /// fails or finds nothing; otherwise Rows[0] of the service result fills the record. The
        /// DrugID parameter is not read.
        /// </summary>
        private string AddMckessonNewDrug(DataGridViewRow dr, string DrugID)
        {
            try
            {
                DataTable dt1 = new DataTable();
                DataTable DTAdd;

                string qry = "";
                // Unlike AddNewDrug, size and cost are copied as text with no numeric fallback and
                // a blank NDC is not refused; dashes are removed from the name and NDC and quotes
                // doubled.
                qry = "insert into RX_Drug(Drug_Type,Control_Class,Drug_Name,NDC_ProductID,MedicaidNo,Manufacturer,Pkg_Size,Acquisition_Cost,Drug_AWP,Direct_Price,Fed_Mec_Price,Created_Date,Modified_Date,Active_Drug,[340B_Drug],Lexi_Drug_ID,Lexi_Genproduct_ID,DrugID,Product_ID_Qualifier,Reference_Qualifier,DrugDosageForm,DrugStrength,DrugRoute,DrugShape,DrugColour,DrugImprint,MonographImage,DrugImage,Unit_Of_Measure,AWPUpdatedDate,WholeSaleUpdatedDate,RetailCashPrice,RetailPrice,Last_Price_Update,Price_Code,Default_Daw,Current_Qty_On_Hand_old,Quick_Code,Maximum_Refills,Refills_Expire_In,Lot_Exp_Date,Lot,Others,GenericCode,TherapeuticClass,NY_DVS_Code,Category_Of_Service,Remark,CreatedBy,MedicareNo,SigInfo,Compound_Drug,Generic_Drug,Min_Qty_On_Hand,Qty_In_Hand) values('0','1','" + dr.Cells["itemdescriptionbrand"].Value.ToString().Replace("-", "").Replace("'", "''").Trim() + "','" + dr.Cells["ndc"].Value.ToString().Replace("-", "").Replace("'", "''").Trim() + "','" + dr.Cells["ndc"].Value.ToString().Replace("-", "").Replace("'", "''").Trim() + "','','" + dr.Cells["manufactureingsize"].Value.ToString().Replace("'", "''").Trim() + "','" + dr.Cells["purchasepricepackage"].Value.ToString().Replace("'", "''").Trim() + "','" + dr.Cells["purchasepricepackage"].Value.ToString().Replace("'", "''").Trim() + "','" + dr.Cells["purchasepricepackage"].Value.ToString().Replace("'", "''").Trim() + "','" + dr.Cells["purchasepricepackage"].Value.ToString().Replace("'", "''").Trim() + "',getdate(),getdate(),'1','0','','','','450','','','','','','','','','','','','','','','','','','','','','','','','','','','','','','','','','0','0','0','0');select scope_identity()";

                try
                {
                    GARLADORWebService webService = new GARLADORWebService();
                    dt1 = webService.GetDrugData((ClsGeneral.EncodePassword("select Row_Number() over(order by DrugId) as 'SNo', DrugId,DrugNDCID as 'NDC#'  ,Lexi_Drug_ID,Lexi_Genproduct_ID,DrugName,case DrugClass when 'R' then  'Regular' when 'CI' then 'C1' when 'CII' then 'C2' when 'CIII' then 'C3'  when 'CIV' then 'C4' when 'CV' then 'C5' when 'CVI' then 'C6' end AS  'Class',DrugDosageForm as 'DosageForm',WholeSaleUpdatedDate,  convert(varchar(50), convert(money, DrugPackageSize)) as 'PkzSize',  DrugStrength as 'Strength',DrugManufacturer as 'Manufacturer',DrugRoute as 'Route',  ImagePath,DrugImage,MonoGraphImage,MonographSpanish,DrugImprint,BackID,DrugColour,isnull(DrugFColour,'') as 'DrugFColour',isnull(DrugBColour,'') as 'DrugBColour',DrugShape,  convert(varchar(50), convert(money, DrugAwp_Price)) as 'AWPPrice',AWPUpdatedDate,  convert(varchar(50), convert(money, DrugMcd_Price)) as DrugMcd_Price,  convert(varchar(50), convert(money, DrugDirect_Price)) as 'DirectPrice',  GenericStatus,GenericCode,TherapeuticClass,RxIndicator,CreatedDate,  DrugEducation,DrugInteraction,isnull(SideEffect,'') as 'SideEffect',RecordStatus,LastModified from MasterDrugDB  where Replace(DrugNDCID,'-','') like '" + dr.Cells["ndc"].Value.ToString().Replace("-", "").Trim() + "%'")), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
                }
                catch
                {

                }

                // A swallowed service error leaves dt1 an empty table, so this branch inserts the
                // row's own data.
                if (dt1 == null || dt1.Rows.Count <= 0)
                {
                    DTAdd = DB.GetData(qry);
                    if (DTAdd.Rows.Count > 0)
                    {
                        return DTAdd.Rows[0][0].ToString().Trim();
                    }
                    return "0";
                }

                qry = "";
                // Service data is upper-cased except SideEffect, and AWPPrice fills all four price
                // columns.
                qry = "insert into RX_Drug(Drug_Type,Control_Class,Drug_Name,NDC_ProductID,MedicaidNo,Manufacturer,Pkg_Size, Acquisition_Cost,Drug_AWP,Direct_Price,Fed_Mec_Price,Created_Date,Modified_Date,Active_Drug,[340B_Drug],Lexi_Drug_ID,Lexi_Genproduct_ID,DrugID,Product_ID_Qualifier, Reference_Qualifier,DrugDosageForm,DrugStrength,DrugRoute,DrugShape,DrugColour,DrugBColor,DrugImprint,BackID,MonographImage,MonographSpanish,DrugImage, Unit_Of_Measure,AWPUpdatedDate,WholeSaleUpdatedDate,RetailCashPrice,RetailPrice,Last_Price_Update,Price_Code,Default_Daw,Current_Qty_On_Hand_old,Quick_Code,Maximum_Refills,Refills_Expire_In,Lot_Exp_Date,Lot,Others,GenericCode,TherapeuticClass,NY_DVS_Code,Category_Of_Service,Remark,CreatedBy,MedicareNo,SigInfo,Compound_Drug,Generic_Drug,Min_Qty_On_Hand,Qty_In_Hand,SideEffect) values('0','1','" + dt1.Rows[0]["DrugName"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["NDC#"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["NDC#"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["Manufacturer"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["PkzSize"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["AWPPrice"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["AWPPrice"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["AWPPrice"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["AWPPrice"].ToString().Replace("'", "''").ToUpper().Trim() + "',getdate(),getdate(),'1','0','','','','450','','" + dt1.Rows[0]["DosageForm"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["Strength"].ToString().Replace("'", "''").ToUpper().Trim() + "','','" + dt1.Rows[0]["DrugShape"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["DrugFColour"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["DrugBColour"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["DrugImprint"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["BackID"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["MonoGraphImage"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["MonographSpanish"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dt1.Rows[0]["DrugImage"].ToString().Replace("'", "''").ToUpper().Trim() + "','','','','','','', '','','','','','','','','','','','','','','','','','0','0','0','0','" + dt1.Rows[0]["SideEffect"].ToString().Replace("'", "''").Trim() + "');select scope_identity()";

                DTAdd = DB.GetData(qry);
                if (DTAdd.Rows.Count > 0)
                {
                    return DTAdd.Rows[0][0].ToString().Trim();
                }
                return "0";
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("WholsellerInvoiceImport", "AddMckessonNewDrug", ex.Message, ex);
                return "0";
            }
        }

        /// <summary>
        /// Keyboard focus gets the same button styling as the mouse, so tabbing through the toolbar
        /// shows the current button.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        /// <summary>
        /// Casts sender to Button; it is wired only to buttons in the designer.
        /// </summary>
        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Styling is restored through ClsGeneral.EnabledButton with the button's current Enabled
        /// value, so a disabled button keeps its disabled look.
        /// </summary>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// History Get Data passes IsImport 1, so with Is Import ticked it lists imported rows in
        /// the date range, and unticked it lists unimported ones.
        /// </summary>
        private void btnGetData_Click(object sender, EventArgs e)
        {
            IsRemainData = false;
            GetInvoiceData(true, 1, false);
        }

        /// <summary>
        /// The Enter key steps through From Date, To Date, Is Import, the vendor combo and Get Data
        /// in that order.
        /// </summary>
        private void DtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                DtpToDate.Focus();
                DtpFromDate.Select();
                return;
            }
        }

        private void DtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                chkIsImport.Focus();
                return;
            }
        }

        private void chkIsImport_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbVendor.Focus();
                return;
            }
        }

        private void cmbVendor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnGetData.Focus();
                return;
            }
        }

        /// <summary>
        /// Escape, character 27, closes the form.
        /// </summary>
        private void WholsellerInvoiceImport_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27) { this.Close(); return; }
        }

        /// <summary>
        /// History Cancel returns to the import toolbar and reloads the full unimported list; Is
        /// Import stays ticked, which the toolbar's Get Data ignores because it passes IsImport 0.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            grp1.Visible = true;
            grp2.Visible = false;
            dgvInvoice.DataSource = null;
            GetInvoiceData(false, 0, true);
        }

        /// <summary>
        /// Switches to the dated filter, ticks Is Import and lists imported rows in the date range,
        /// calling v.MsgBox when there are none.
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            grp1.Visible = false;
            grp2.Visible = true;
            chkIsImport.Checked = true;
            dgvInvoice.DataSource = null;
            GetInvoiceData(true, 1, false);
        }

        /// <summary>
        /// Deletes ticked staging rows by record id from the table the vendor route selects. There
        /// is no IsImport check, so posted rows listed in history can be removed too, while the
        /// inventory already posted from them is left as is.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string recordidStr = ClsGeneral.GetCheckedDetail(dgvInvoice, "Select", "Recordid");
            if (recordidStr.Trim() == "")
            {
                v.MsgBox("No Record Selected...!!");
                return;
            }
            else
            {
                string Strvalue;
                string[] data = recordidStr.Split(',');
                for (int k = 0; k < data.Length; k++)
                {
                    Strvalue = data[k];
                    // Empty parts, such as after a trailing comma in "5,7,", are skipped.
                    if (Strvalue == "")
                        continue;

                    if (cmbVendor.Text.ToString().ToLower().Trim().Contains("cardinal") == true)
                    {
                        DB.GetData("delete from sup_cardinalinvoiceimport where recordid=" + Strvalue.Trim());
                    }
                    else
                    {
                        DB.GetData("delete from Sup_WholesellerInvoiceDetail where recordid=" + Strvalue.Trim());
                    }
                }
                // Reloads the startup list of unimported rows, whichever panel is shown.
                GetInvoiceData(false, 0, true);
            }

        }

        /// <summary>
        /// The toolbar's Get Data lists unimported rows in the date range, since IsImport 0 selects
        /// them whether Is Import is ticked or not.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            IsRemainData = false;
            GetInvoiceData(true, 0, false);
        }

        /// <summary>
        /// Sorting is left to ClsGeneral.DgvSortingSetting, and any error it raises is ignored.
        /// </summary>
        private void dgvInvoice_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvInvoice);
            }
            catch
            {
            }
        }
    }
}
