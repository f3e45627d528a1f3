using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;

namespace GARLADOR
{
    /// <summary>
    /// Helpers that every screen calls: text and number checks, grid and control styling,
    /// popups, user rights, mail and SMS, encoding of stored secrets, grid printing.
    /// </summary>
    public static class ClsGeneral
    {
        #region Shared state

        public static DateTime CurrentDateTime = DateTime.Now;
        public static CuurentTheme Theme = new CuurentTheme();
        public static string MandatioryCtlName = "";
        public static int MaxRowCount;
        /// <summary>The serial number last looked for by Search_SNo.</summary>
        public static string SearchSNo = "";
        public static ErrorProvider errorProvider1 = new ErrorProvider();
        public static DataGridViewPrinter MyDataGridViewPrinter;

        public static Color GridSNoColor = Color.FromArgb(255, 224, 192);
        public static Color GridSNoEmptyColor = Color.White;
        public static Color GridActiveBackColor = Color.LightGreen;
        public static Color GridInactiveBackColor = Color.MistyRose;
        public static Color GridInactiveForeColor = Color.Red;
        public static Color controlBackColor = Color.LightYellow;
        public static Color controlDefaultColor = Color.White;

        #endregion

        #region Text and numbers

        public static bool IsNumeric(string text)
        {
            double value;
            return double.TryParse((text ?? "").Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out value);
        }

        public static bool IsInteger(string text)
        {
            long value;
            return long.TryParse((text ?? "").Trim(), out value);
        }

        public static bool IsValidateDate(string text)
        {
            DateTime value;
            return DateTime.TryParse((text ?? "").Trim(), out value);
        }

        /// <summary>Pads on the left with the given character up to the length (cuts longer text).</summary>
        public static string AddStringToLeft(string text, int length, string pad)
        {
            text = text ?? "";
            return text.Length >= length ? text.Substring(text.Length - length) : text.PadLeft(length, pad[0]);
        }

        /// <summary>Pads on the right with the given character up to the length (cuts longer text).</summary>
        public static string AddStringToRight(string text, int length, string pad)
        {
            text = text ?? "";
            return text.Length >= length ? text.Substring(0, length) : text.PadRight(length, pad[0]);
        }

        public static string ToTitleCase(string text)
        {
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase((text ?? "").ToLower());
        }

        /// <summary>11-digit NDC as 5-4-2.</summary>
        public static string FromatDrugNDC(string ndc)
        {
            string digits = Regex.Replace(ndc ?? "", "[^0-9]", "");
            return digits.Length == 11 ? digits.Substring(0, 5) + "-" + digits.Substring(5, 4) + "-" + digits.Substring(9, 2) : ndc;
        }

        /// <summary>10-digit phone as (999) 999-9999.</summary>
        public static string formatPhoneNo(string phone)
        {
            string digits = Regex.Replace(phone ?? "", "[^0-9]", "");
            return digits.Length == 10 ? "(" + digits.Substring(0, 3) + ") " + digits.Substring(3, 3) + "-" + digits.Substring(6) : phone;
        }

        /// <summary>An amount with two decimals, after the prefix and a dollar sign when asked.</summary>
        public static string Formatamount(string text, string prefix, DataTable dtRxMaster, bool showDollarSign)
        {
            decimal value;
            if (!decimal.TryParse((text ?? "").Replace("$", "").Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out value))
            {
                return "";
            }
            return prefix + (showDollarSign ? "$" : "") + value.ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>A package size without trailing zeros (e.g. "100.00" gives "100").</summary>
        public static string getPKgSize(string size)
        {
            decimal value;
            if (!decimal.TryParse((size ?? "").Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out value))
            {
                return size;
            }
            return value.ToString("0.###", CultureInfo.InvariantCulture);
        }

        public static string RemoveSpecialCharac(string text)
        {
            return Regex.Replace(text ?? "", "[^A-Za-z0-9_.-]", "");
        }

        /// <summary>Characters that break the delivery e-sign text are replaced by spaces.</summary>
        public static string ReplaceDeliveryEsignSpecialCharac(string text)
        {
            return Regex.Replace(text ?? "", "[&<>\"'#%|\\\\]", " ").Trim();
        }

        /// <summary>Breaks text into lines of at most the given width (at the separator when asked).</summary>
        public static string InsertNewLine(int width, string text, string separator, bool atSeparator)
        {
            return InsertTextLine(width, text, separator, atSeparator, "\r\n");
        }

        public static string InsertTextLine(int width, string text, string separator, bool atSeparator, string newLine)
        {
            return string.Join(newLine, SplitFixedWidth(text, atSeparator, width, separator));
        }

        public static string[] SplitFixedWidth(string text, bool atSpace, int width)
        {
            return SplitFixedWidth(text, atSpace, width, " ");
        }

        static string[] SplitFixedWidth(string text, bool atSeparator, int width, string separator)
        {
            List<string> lines = new List<string>();
            string rest = (text ?? "").Trim();
            while (width > 0 && rest.Length > width)
            {
                int cut = atSeparator ? rest.LastIndexOf(separator, width, StringComparison.Ordinal) : -1;
                if (cut <= 0)
                {
                    cut = width;
                }
                lines.Add(rest.Substring(0, cut).Trim());
                rest = rest.Substring(cut).Trim();
            }
            lines.Add(rest);
            return lines.ToArray();
        }

        /// <summary>Drops empty paragraphs of RTF text.</summary>
        public static string RemoveExtraLinesRTF(string rtf, bool isRetailLabel)
        {
            string text = rtf ?? "";
            while (text.Contains("\\par\r\n\\par"))
            {
                text = text.Replace("\\par\r\n\\par", "\\par");
            }
            return text;
        }

        /// <summary>The surescripts service level, a sum of bit values, as its list of codes.</summary>
        public static ArrayList GetServiceCodes(string serviceLevel)
        {
            ArrayList codes = new ArrayList();
            long level;
            if (long.TryParse((serviceLevel ?? "").Trim(), out level))
            {
                for (long bit = 1; bit <= level; bit <<= 1)
                {
                    if ((level & bit) != 0)
                    {
                        codes.Add(bit.ToString());
                    }
                }
            }
            return codes;
        }

        #endregion

        #region Keys and encoding

        public static string GetUniqueKey()
        {
            return Guid.NewGuid().ToString("N").ToUpper();
        }

        public static string GenerateUniqueStringId()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>A positive number of 18 digits, different at each call.</summary>
        public static long GenerateUniqueIntegerID()
        {
            return 100000000000000000L + Math.Abs(BitConverter.ToInt64(Guid.NewGuid().ToByteArray(), 0) % 899999999999999999L);
        }

        /// <summary>Stored passwords and the DSN connection string: Base64 of the UTF-8 text.</summary>
        public static string EncodePassword(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text ?? ""));
        }

        public static string DecodePassword(string encoded)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String((encoded ?? "").Trim()));
        }

        public static string DecodeFrom64(string encoded)
        {
            return DecodePassword(encoded);
        }

        public static string Encrypt(string text)
        {
            return EncodePassword(text);
        }

        public static string Decrypt(string text)
        {
            return DecodePassword(text);
        }

        #endregion

        #region Data

        public static string GetDataField(DataTable dt, string columnName)
        {
            return GetDataField(dt, columnName, 0);
        }

        /// <summary>The field as text; "" when the table, row or column is missing.</summary>
        public static string GetDataField(DataTable dt, string columnName, int rowIndex)
        {
            if (dt == null || rowIndex >= dt.Rows.Count || !dt.Columns.Contains(columnName))
            {
                return "";
            }
            return dt.Rows[rowIndex][columnName].ToString();
        }

        /// <summary>The field of the first row that matches the filter ("" when none).</summary>
        public static string SearchDataField(DataTable dt, string columnName, string filter)
        {
            DataRow[] rows = dt == null ? new DataRow[0] : dt.Select(filter);
            return rows.Length == 0 ? "" : rows[0][columnName].ToString();
        }

        /// <summary>A copy of the table with a serial number column SNo in front.</summary>
        public static DataTable AutoNumberedTable(DataTable dt)
        {
            DataTable result = new DataTable();
            result.Columns.Add("SNo", typeof(string));
            foreach (DataColumn column in dt.Columns)
            {
                if (column.ColumnName != "SNo")
                {
                    result.Columns.Add(column.ColumnName, column.DataType);
                }
            }
            int number = 1;
            foreach (DataRow row in dt.Rows)
            {
                DataRow copy = result.NewRow();
                copy["SNo"] = (number++).ToString();
                foreach (DataColumn column in dt.Columns)
                {
                    if (column.ColumnName != "SNo")
                    {
                        copy[column.ColumnName] = row[column];
                    }
                }
                result.Rows.Add(copy);
            }
            return result;
        }

        public static List<string> GetAllColumn(DataTable dt)
        {
            return dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
        }

        /// <summary>
        /// An insert statement from name, value, is-raw triples (raw values are not quoted; the
        /// caller doubles quotes of text values).
        /// </summary>
        public static string ReturnInsertQuery(string table, params string[] fields)
        {
            List<string> names = new List<string>();
            List<string> values = new List<string>();
            for (int i = 0; i + 1 < fields.Length; i += 3)
            {
                names.Add("[" + fields[i] + "]");
                bool raw = i + 2 < fields.Length && fields[i + 2].ToLower() == "true";
                values.Add(raw ? fields[i + 1] : "'" + fields[i + 1] + "'");
            }
            return "insert into " + table + " (" + string.Join(",", names) + ") values (" + string.Join(",", values) + ")";
        }

        public static DateTime ServerDate()
        {
            return Convert.ToDateTime(DB.GetData("select getdate() as 'Now'").Rows[0]["Now"]);
        }

        /// <summary>The code of the rx_master unit of measure row for a dosage form.</summary>
        public static string GetDrugUnitCode(string dosageForm)
        {
            SqlCommand command = new SqlCommand("select RecordID from rx_master where Type = @Type and (Code = @Form or Description = @Form)");
            command.Parameters.AddWithValue("@Type", Utils.MasterType.DRUGUNITOFMEASURE.ToString());
            command.Parameters.AddWithValue("@Form", dosageForm ?? "");
            return GetDataField(DB.GetData(command), "RecordID", 0);
        }

        /// <summary>The drug search queries of the search boxes, and the number of inventory types.</summary>
        public static void LoadDrug()
        {
            GlobalVariables.InventoryTypeCount = Convert.ToInt32(DB.GetData("select count(*) from rx_inventorytype").Rows[0][0]);
            GlobalVariables.DrugQuery = "select convert(varchar(50),Row_Number() over(order by Drug_Name)) as 'SNo', cast(RecordID as varchar(50)) as RecordID, Drug_Name as 'DrugName', NDC_ProductID as 'NDC', DrugStrength, Pkg_Size, Manufacturer from rx_drug where isnull(status,0) != 2";
            GlobalVariables.DrugQueryWithQTY = "select convert(varchar(50),Row_Number() over(order by Drug_Name)) as 'SNo', cast(RecordID as varchar(50)) as RecordID, Drug_Name as 'DrugName', NDC_ProductID as 'NDC', DrugStrength, Pkg_Size, Manufacturer, Qty_In_Hand as 'QOH' from rx_drug where isnull(status,0) != 2";
            // The drugs linked to drug $DrugID$ as its brand or generic, the name first (the
            // labels and the profile read the first column or GenericDrug).
            GlobalVariables.GenericDrugQuery = "select isnull(d.Drug_Name,'') as 'GenericDrug', cast(d.RecordID as varchar(50)) as RecordID, d.NDC_ProductID as 'NDC' from RX_GenDrugBrand g inner join rx_drug d on d.RecordID = g.Drugid where isnull(d.status,0) != 2 and g.refrecordid = '$DrugID$' order by Drug_Name";
        }

        public static string ReadFile(string fileName)
        {
            return File.Exists(fileName) ? File.ReadAllText(fileName) : "";
        }

        /// <summary>The value after the key on the file's first line that starts with it.</summary>
        public static string ReadFile(string fileName, string key)
        {
            if (!File.Exists(fileName))
            {
                return "";
            }
            foreach (string line in File.ReadAllLines(fileName))
            {
                if (line.Trim().StartsWith(key, StringComparison.OrdinalIgnoreCase))
                {
                    return line.Trim().Substring(key.Length).Trim();
                }
            }
            return "";
        }

        /// <summary>
        /// A Windows path of the program: the path itself on Windows. Elsewhere a fixed folder
        /// (C:\PDMP\, c:\iMedicare), where a drive letter makes a folder of that name, is the same
        /// folder under the temporary folder ("/tmp/PDMP/"); any other path has its backslashes as
        /// slashes (a folder of the settings joined with "\thumb_" and a name), as the image files
        /// of System.Drawing take no backslash for a separator.
        /// </summary>
        public static string LocalPath(string windowsPath)
        {
            if (Path.DirectorySeparatorChar == '\\')
            {
                return windowsPath;
            }
            if (windowsPath.Length < 2 || windowsPath[1] != ':')
            {
                return windowsPath.Replace('\\', '/');
            }
            return Path.Combine(Path.GetTempPath(), windowsPath.Substring(2).Replace('\\', '/').TrimStart('/'));
        }

        #endregion

        #region User rights

        /// <summary>
        /// The signed-in user's access to a right: FullAccess for the administrator; else the
        /// rx_userrights row of the user and right, FullAccess when there is none.
        /// </summary>
        public static string GetUserRights(string rightID)
        {
            if (GlobalVariables.LoggedInUserID.Trim().ToLower() == "admin" || GlobalVariables.UserId.Trim().ToUpper() == "ADMIN")
            {
                return "FullAccess";
            }
            SqlCommand command = new SqlCommand("select Rights from rx_userrights where UserID = @UserID and RightID = @RightID");
            command.Parameters.AddWithValue("@UserID", GlobalVariables.UserRID);
            command.Parameters.AddWithValue("@RightID", rightID);
            DataTable dt = DB.GetData(command);
            return dt.Rows.Count == 0 ? "FullAccess" : dt.Rows[0]["Rights"].ToString().Trim();
        }

        #endregion

        #region Forms and controls

        /// <summary>Shows the form as a dialog over a dimmed backdrop.</summary>
        public static void BackGroundPopup(Form form)
        {
            using (BackGroundPopup backdrop = new BackGroundPopup())
            {
                backdrop.frm = form;
                backdrop.ShowDialog();
            }
        }

        public static void FormSetting(Form form)
        {
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MaximizeBox = false;
            form.KeyPreview = true;
            form.ShowInTaskbar = false;
        }

        public static void MDIFormSetting(Form form)
        {
            FormSetting(form);
            form.FormBorderStyle = FormBorderStyle.FixedSingle;
            form.MinimizeBox = false;
        }

        /// <summary>The settings of MDIFormSetting for the form that holds the controls.</summary>
        public static void MDIFormSetting(Control.ControlCollection controls)
        {
            Form form = controls.Owner as Form ?? (controls.Owner == null ? null : controls.Owner.FindForm());
            if (form != null)
            {
                MDIFormSetting(form);
            }
        }

        /// <summary>Empties the text boxes and unchecks the boxes of the controls, deeply.</summary>
        public static void MDIFormClear(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control is TextBoxBase)
                {
                    control.Text = "";
                }
                else if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = false;
                }
                MDIFormClear(control.Controls);
            }
        }

        public static void EnabledButton(Button[] buttons, bool enabled)
        {
            foreach (Button button in buttons)
            {
                button.Enabled = enabled;
                button.BackColor = enabled ? Theme.ButtonBackColor : Theme.ButtonDisabledBackColor;
                button.ForeColor = enabled ? Theme.ButtonForeColor : Color.Gray;
            }
        }

        /// <summary>Marks the button as the selected one of its row.</summary>
        public static void SelectedButton(Button button)
        {
            button.BackColor = Theme.ButtonSelectedBackColor;
        }

        public static void MouseHoverSelect(Button button)
        {
            button.Cursor = Cursors.Hand;
            button.FlatAppearance.MouseOverBackColor = Theme.ButtonSelectedBackColor;
        }

        public static void setctrlbackcoloronCurrentControl(Control control)
        {
            control.BackColor = controlBackColor;
        }

        public static void setctrlbackcoloronControl(Control control)
        {
            control.BackColor = controlDefaultColor;
        }

        public static void setctrlfocus(Control control)
        {
            control.Focus();
            if (control is TextBoxBase)
            {
                ((TextBoxBase)control).SelectAll();
            }
        }

        /// <summary>Moves the focus from one control to the next.</summary>
        public static void setctrlfocus(Control current, Control next)
        {
            setctrlbackcoloronControl(current);
            setctrlfocus(next);
        }

        public static void Hidetoottip(Control control)
        {
            errorProvider1.SetError(control, "");
        }

        #endregion

        #region Grids

        /// <summary>
        /// Common look of a grid: read-only rows selected whole, the given columns right- and
        /// centre-aligned (comma lists). An editable grid gets a Select check box column first
        /// when its data has none: the screens tick rows there.
        /// </summary>
        public static void DgvSetting(DataGridView dgv, bool editable = false, string rightAligned = "", string centred = "")
        {
            if (editable && !dgv.Columns.Contains("Select"))
            {
                dgv.Columns.Insert(0, new DataGridViewCheckBoxColumn { Name = "Select", HeaderText = "", Width = 25 });
            }
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.RowHeadersVisible = false;
            dgv.ReadOnly = !editable;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.AlternatingRowsDefaultCellStyle.BackColor = Theme.GridAlternateBackColor;
            foreach (string name in (rightAligned ?? "").Split(','))
            {
                if (name.Trim() != "" && dgv.Columns.Contains(name.Trim()))
                {
                    dgv.Columns[name.Trim()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            foreach (string name in (centred ?? "").Split(','))
            {
                if (name.Trim() != "" && dgv.Columns.Contains(name.Trim()))
                {
                    dgv.Columns[name.Trim()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
            }
        }

        public static void DgvSearchComboSetting(DataGridView dgv, string ctrlType)
        {
            DgvSetting(dgv);
            dgv.ColumnHeadersVisible = true;
        }

        public static void DgvSortingSetting(DataGridView dgv)
        {
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.Automatic;
            }
        }

        public static void DisableDGVSorting(DataGridView dgv)
        {
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        public static void SortingGrid(DataGridView dgv, DataGridViewColumn column, System.Windows.Forms.SortOrder order)
        {
            dgv.Sort(column, order == System.Windows.Forms.SortOrder.Descending ? System.ComponentModel.ListSortDirection.Descending : System.ComponentModel.ListSortDirection.Ascending);
        }

        /// <summary>The values of a column in the rows whose check column is ticked, comma separated.</summary>
        public static string GetCheckedDetail(DataGridView dgv, string checkColumn, string valueColumn)
        {
            List<string> values = new List<string>();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                object check = row.Cells[checkColumn].Value;
                if (check != null && check != DBNull.Value && Convert.ToBoolean(check))
                {
                    values.Add(Convert.ToString(row.Cells[valueColumn].Value));
                }
            }
            return string.Join(",", values);
        }

        public static void RemoveCommainString(DataGridView dgv, string columnName)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                string text = Convert.ToString(row.Cells[columnName].Value);
                row.Cells[columnName].Value = Regex.Replace(text, @"(\s*,\s*)+", ", ").Trim(' ', ',');
            }
        }

        /// <summary>Keeps the serial number typed in the box; true when it is a number.</summary>
        public static bool Search_SNo(TextBox box)
        {
            SearchSNo = box.Text.Trim();
            return IsInteger(SearchSNo);
        }

        /// <summary>Ticks the rows whose SNo is in the box ("1,3,5-8"); true when any was found.</summary>
        public static bool MultipleSearchSN0(TextBox box, DataGridView dgv)
        {
            HashSet<string> wanted = new HashSet<string>();
            foreach (string part in box.Text.Split(','))
            {
                string[] range = part.Split('-');
                int from, to;
                if (range.Length == 2 && int.TryParse(range[0].Trim(), out from) && int.TryParse(range[1].Trim(), out to))
                {
                    for (int i = from; i <= to; i++)
                    {
                        wanted.Add(i.ToString());
                    }
                }
                else if (part.Trim() != "")
                {
                    wanted.Add(part.Trim());
                }
            }
            bool found = false;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (wanted.Contains(Convert.ToString(row.Cells["SNo"].Value).Trim()))
                {
                    if (dgv.Columns.Contains("Select"))
                    {
                        row.Cells["Select"].Value = true;
                    }
                    row.Cells["SNo"].Style.BackColor = GridSNoColor;
                    found = true;
                }
            }
            return found;
        }

        /// <summary>Prepares MyDataGridViewPrinter for the grid (portrait) with a dated title.</summary>
        public static void DgvPrinting(DataGridView dgv, PrintDocument document, string title, string fromDate, string toDate)
        {
            document.DefaultPageSettings.Landscape = false;
            MyDataGridViewPrinter = new DataGridViewPrinter(dgv, document, title, "From " + fromDate + " To " + toDate);
        }

        public static void DgvPrintingLandScape(DataGridView dgv, PrintDocument document, string title, bool landscape)
        {
            document.DefaultPageSettings.Landscape = landscape;
            MyDataGridViewPrinter = new DataGridViewPrinter(dgv, document, title, "");
        }

        /// <summary>The folder the grids are exported to (Export under the user's documents).</summary>
        public static string ExportFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "GARLADOR", "Export"); }
        }

        /// <summary>
        /// Writes the grid's visible columns and rows to a comma separated file named after the
        /// report and the time in ExportFolder, stepping the progress bar; true when written.
        /// </summary>
        public static bool ExportReport(DataGridView dgv, string reportName, ProgressBar bar)
        {
            Directory.CreateDirectory(ExportFolder);
            return ExportReportAtDir(dgv, reportName + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv", ExportFolder, bar);
        }

        /// <summary>
        /// Writes the grid's visible columns and rows, comma separated, to the file of that name in
        /// the folder, stepping the progress bar; true when written.
        /// </summary>
        public static bool ExportReportAtDir(DataGridView dgv, string fileName, string folder, ProgressBar bar)
        {
            string file = Path.Combine(folder, fileName);
            List<DataGridViewColumn> columns = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && !(c is DataGridViewCheckBoxColumn)).OrderBy(c => c.DisplayIndex).ToList();
            if (bar != null)
            {
                bar.Minimum = 0;
                bar.Maximum = Math.Max(1, dgv.Rows.Count);
                bar.Value = 0;
                bar.Visible = true;
            }
            using (StreamWriter writer = new StreamWriter(file, false, Encoding.UTF8))
            {
                writer.WriteLine(string.Join(",", columns.Select(c => Csv(c.HeaderText)).ToArray()));
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (row.IsNewRow) continue;
                    writer.WriteLine(string.Join(",", columns.Select(c => Csv(Convert.ToString(row.Cells[c.Index].FormattedValue))).ToArray()));
                    if (bar != null && bar.Value < bar.Maximum) bar.Value++;
                }
            }
            if (bar != null) bar.Visible = false;
            return File.Exists(file);
        }

        static string Csv(string text)
        {
            text = text ?? "";
            return text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
        }

        #endregion

        #region Images

        /// <summary>Saves the image as JPEG of the given quality.</summary>
        public static void CompressAndSaveImage(Image image, string fileName, long quality)
        {
            ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
            using (EncoderParameters parameters = new EncoderParameters(1))
            {
                parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
                image.Save(LocalPath(fileName), codec, parameters);
            }
        }

        public static void CompressAndSaveRxImage(Image image, string fileName, long quality)
        {
            CompressAndSaveImage(image, fileName, quality);
        }

        #endregion

        #region Mail, SMS, fax

        /// <summary>Sends a mail through the SMTP server given; false (and logged) when it fails.</summary>
        public static bool SendMyMail(string to, string from, string subject, string bcc, string cc, string body, bool isBodyHtml,
            string password, string smtpServer, string smtpPort, string enableSsl, params string[] attachments)
        {
            try
            {
                using (MailMessage mail = new MailMessage())
                {
                    mail.From = new MailAddress(from);
                    foreach (string address in (to ?? "").Split(',', ';'))
                    {
                        if (address.Trim() != "") mail.To.Add(address.Trim());
                    }
                    foreach (string address in (cc ?? "").Split(',', ';'))
                    {
                        if (address.Trim() != "") mail.CC.Add(address.Trim());
                    }
                    foreach (string address in (bcc ?? "").Split(',', ';'))
                    {
                        if (address.Trim() != "") mail.Bcc.Add(address.Trim());
                    }
                    mail.Subject = subject;
                    mail.Body = body;
                    mail.IsBodyHtml = isBodyHtml;
                    foreach (string file in attachments ?? new string[0])
                    {
                        if (!string.IsNullOrEmpty(file) && File.Exists(file)) mail.Attachments.Add(new Attachment(file));
                    }
                    using (SmtpClient client = new SmtpClient(smtpServer, IsInteger(smtpPort) ? Convert.ToInt32(smtpPort) : 25))
                    {
                        client.EnableSsl = enableSsl.Trim() == "1" || enableSsl.Trim().ToLower() == "true";
                        client.Credentials = new NetworkCredential(from, password);
                        client.Send(mail);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ClsGeneral", "SendMyMail", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Sends a text message through the HTTP gateway of the settings (form post of user,
        /// password, type, sender stamp, phone and text), kept in Rx_SMS for the patient; false
        /// with the reason in errMsg.
        /// </summary>
        public static bool sendSMS(string userID, string password, string msgType, string url, string stamp, string phone, string message,
            string scheduleDate, int count, string patientID, ref string errMsg)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    System.Collections.Specialized.NameValueCollection form = new System.Collections.Specialized.NameValueCollection();
                    form.Add("user", userID);
                    form.Add("password", password);
                    form.Add("type", msgType);
                    form.Add("sender", stamp);
                    form.Add("to", Regex.Replace(phone ?? "", "[^0-9]", ""));
                    form.Add("text", message);
                    form.Add("schedule", scheduleDate);
                    string answer = Encoding.UTF8.GetString(client.UploadValues(url, form));
                    errMsg = answer;
                    // The sent message is kept as its kind (count: 1 refill reminder, 2 will call),
                    // which the screens look up before they text the patient again.
                    if (IsInteger(patientID))
                    {
                        SqlCommand cmd = new SqlCommand("insert into Rx_SMS (MessageType, PatientID) values (@MessageType, @PatientID)");
                        cmd.Parameters.AddWithValue("@MessageType", count);
                        cmd.Parameters.AddWithValue("@PatientID", Convert.ToInt64(patientID));
                        DB.SetData(cmd);
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                Errorlog.WriteError("ClsGeneral", "sendSMS", ex.Message, ex);
                return false;
            }
        }

        /// <summary>With faxing on, takes the first fax modem the system reports when none is set.</summary>
        public static void FaxMachineInstalled()
        {
            if (!GlobalVariables.FaxSetting)
            {
                GlobalVariables.FaxMachine = "";
                return;
            }
            if (!string.IsNullOrEmpty(GlobalVariables.FaxMachine))
            {
                return;
            }
            try
            {
                using (System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_POTSModem"))
                {
                    foreach (System.Management.ManagementObject modem in searcher.Get())
                    {
                        GlobalVariables.FaxMachine = modem["Caption"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ClsGeneral", "FaxMachineInstalled", ex.Message, ex);
            }
        }

        #endregion

        #region Claim switch program settings

        /// <summary>
        /// Writes the claim switch settings of the pharmacy (RelayHealth STransTCP.ini and
        /// rsiwcomm.cfg) when they differ from the files.
        /// </summary>
        public static bool RSIUpdateSetting()
        {
            try
            {
                if (GlobalVariables.SureScriptClientEnabledOnly) return false;
                WriteSetting(GlobalVariables.RelayHealthConfigURL + "STransTCP.ini", GlobalVariables.RelayHealthConfigSetting);
                WriteSetting("rsiwcomm.cfg", GlobalVariables.RSISetting);
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ClsGeneral", "RSIUpdateSetting", ex.Message, ex);
                return false;
            }
        }

        static void WriteSetting(string file, string setting)
        {
            if (string.IsNullOrEmpty(setting))
            {
                return;
            }
            string text = setting.ToUpper().Trim().Replace("\\R\\N", Environment.NewLine);
            if (ReadFile(file).Trim().ToLower() != text.ToLower())
            {
                File.WriteAllText(file, text + Environment.NewLine);
            }
        }

        /// <summary>
        /// Whether claims can go out: ClaimProcess.ClaimSwitch sends them itself to the switch of the
        /// ClaimSwitchAddress setting; without one, starts the claim switch program (rsiwcomm) of the
        /// settings' folder if it is not running.
        /// </summary>
        public static bool RSISetting()
        {
            if (GlobalVariables.ActiveTransmission.ToLower() == "relayhealth") return true;
            if (ClaimProcess.ClaimSwitch.IsSet) return true;
            if (Process.GetProcessesByName("rsiwcomm").Length > 0) return true;
            string program = Path.Combine(GlobalVariables.RSIDirectoryPath, "rsiwcomm.exe");
            if (GlobalVariables.RSIDirectoryPath == "" || !File.Exists(program)) return false;
            try
            {
                Process.Start(new ProcessStartInfo(program) { UseShellExecute = false, WorkingDirectory = GlobalVariables.RSIDirectoryPath });
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ClsGeneral", "RSISetting", ex.Message, ex);
                return false;
            }
        }

        #endregion
    }
}
