// Stands in for the Crystal Reports runtime: the plain form in which the stand-in prints a
// report (the .rpt layouts are not read).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>A report laid out plainly: the title, the parameters given, and each table of the
    /// data source with its columns and rows (as a grid, or row by row as "column: value" when
    /// the grid would be wider than GridWidth characters). Columns and parameters whose object is
    /// suppressed are left out.</summary>
    internal class PlainReport
    {
        internal const int GridWidth = 160;

        private readonly List<KeyValuePair<string, string>> parameters = new List<KeyValuePair<string, string>>();
        private readonly List<KeyValuePair<DataTable, List<DataColumn>>> tables = new List<KeyValuePair<DataTable, List<DataColumn>>>();

        internal string Title { get; private set; }

        internal static PlainReport Build(ReportDocument document)
        {
            HashSet<string> suppressed = new HashSet<string>(
                document.ReportDefinition.Sections.SelectMany(s => s.ReportObjects)
                    .Where(o => o.ObjectFormat.EnableSuppress).Select(o => o.Name),
                StringComparer.OrdinalIgnoreCase);
            Func<string, bool> shown = name => !suppressed.Contains(name) && !suppressed.Contains(name + "1");

            PlainReport report = new PlainReport();
            report.Title = document.Title;
            foreach (ParameterField field in document.Parameters.Where(p => shown(p.Name)))
            {
                report.parameters.Add(new KeyValuePair<string, string>(field.Name, OneLine(field.DisplayText)));
            }
            foreach (DataTable table in document.Data.Tables)
            {
                List<DataColumn> columns = table.Columns.Cast<DataColumn>().Where(c => shown(c.ColumnName)).ToList();
                report.tables.Add(new KeyValuePair<DataTable, List<DataColumn>>(table, columns));
            }
            return report;
        }

        /// <summary>The report as lines of text; lines longer than width (when above 0) are
        /// wrapped.</summary>
        internal List<string> Lines(int width)
        {
            List<string> lines = new List<string>();
            lines.Add(Title);
            lines.Add("");
            if (parameters.Count > 0)
            {
                int nameWidth = parameters.Max(p => p.Key.Length);
                foreach (KeyValuePair<string, string> p in parameters)
                {
                    lines.Add(p.Key.PadRight(nameWidth) + " : " + p.Value);
                }
                lines.Add("");
            }
            foreach (KeyValuePair<DataTable, List<DataColumn>> t in tables)
            {
                DataTable table = t.Key;
                List<DataColumn> columns = t.Value;
                lines.Add(table.TableName + " (" + table.Rows.Count + (table.Rows.Count == 1 ? " row)" : " rows)"));
                int[] widths = columns.Select(c => Math.Max(c.ColumnName.Length,
                    table.Rows.Cast<DataRow>().Select(r => Cell(r, c).Length).DefaultIfEmpty(0).Max())).ToArray();
                if (widths.Sum() + 2 * Math.Max(0, widths.Length - 1) <= GridWidth)
                {
                    lines.Add(string.Join("  ", columns.Select((c, i) => c.ColumnName.PadRight(widths[i]))).TrimEnd());
                    lines.Add(string.Join("  ", widths.Select(w => new string('-', w))));
                    foreach (DataRow row in table.Rows)
                    {
                        lines.Add(string.Join("  ", columns.Select((c, i) => Cell(row, c).PadRight(widths[i]))).TrimEnd());
                    }
                }
                else
                {
                    int nameWidth = columns.Max(c => c.ColumnName.Length);
                    for (int r = 0; r < table.Rows.Count; r++)
                    {
                        lines.Add("Row " + (r + 1));
                        foreach (DataColumn c in columns)
                        {
                            lines.Add("  " + c.ColumnName.PadRight(nameWidth) + " : " + Cell(table.Rows[r], c));
                        }
                    }
                }
                lines.Add("");
            }
            if (width <= 0)
            {
                return lines;
            }
            List<string> wrapped = new List<string>();
            foreach (string line in lines)
            {
                for (int start = 0; start == 0 || start < line.Length; start += width)
                {
                    wrapped.Add(line.Substring(start, Math.Min(width, line.Length - start)));
                }
            }
            return wrapped;
        }

        /// <summary>Writes the report in the given format: PDF, plain text, comma or tab separated
        /// values (Excel takes tab separated text), or RTF for Word.</summary>
        internal void Write(Stream stream, ExportFormatType format, PdfRtfWordFormatOptions pageRange)
        {
            switch (format)
            {
                case ExportFormatType.PortableDocFormat:
                    PdfExport.Write(this, stream, pageRange);
                    break;
                case ExportFormatType.Text:
                    WriteText(stream, string.Join("\r\n", Lines(0)) + "\r\n");
                    break;
                case ExportFormatType.CharacterSeparatedValues:
                    WriteText(stream, Separated(','));
                    break;
                case ExportFormatType.TabSeperatedText:
                case ExportFormatType.Excel:
                case ExportFormatType.ExcelRecord:
                    WriteText(stream, Separated('\t'));
                    break;
                case ExportFormatType.RichText:
                case ExportFormatType.WordForWindows:
                    WriteText(stream, Rtf());
                    break;
                default:
                    // Export formats that the Crystal Reports runtime supports, such as
                    // ExportFormatType.CrystalReport or HTML40, throw here in this stub.
                    throw new ArgumentException("The export format is not given.");
            }
        }

        private string Separated(char separator)
        {
            StringBuilder text = new StringBuilder();
            Action<IEnumerable<string>> line = fields =>
                text.Append(string.Join(separator.ToString(), fields.Select(f => Field(f, separator)))).Append("\r\n");
            line(new[] { Title });
            foreach (KeyValuePair<string, string> p in parameters)
            {
                line(new[] { p.Key, p.Value });
            }
            foreach (KeyValuePair<DataTable, List<DataColumn>> t in tables)
            {
                text.Append("\r\n");
                line(new[] { t.Key.TableName });
                line(t.Value.Select(c => c.ColumnName));
                foreach (DataRow row in t.Key.Rows)
                {
                    line(t.Value.Select(c => Cell(row, c)));
                }
            }
            return text.ToString();
        }

        private static string Field(string value, char separator)
        {
            if (separator == '\t')
            {
                return value.Replace('\t', ' ');
            }
            return value.IndexOfAny(new[] { ',', '"' }) >= 0 ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
        }

        private string Rtf()
        {
            StringBuilder text = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0\fmodern Courier New;}}\f0\fs16 ");
            foreach (string line in Lines(0))
            {
                foreach (char ch in line)
                {
                    if (ch == '\\' || ch == '{' || ch == '}')
                    {
                        text.Append('\\').Append(ch);
                    }
                    else if (ch > 127)
                    {
                        text.Append(@"\u").Append((int)(short)ch).Append('?');
                    }
                    else
                    {
                        text.Append(ch);
                    }
                }
                text.Append("\\par\r\n");
            }
            return text.Append('}').ToString();
        }

        private static void WriteText(Stream stream, string text)
        {
            byte[] bytes = new UTF8Encoding(false).GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        private static string Cell(DataRow row, DataColumn column)
        {
            object value = row.RowState == DataRowState.Deleted ? null : row[column];
            if (value == null || value == DBNull.Value)
            {
                return "";
            }
            if (value is DateTime)
            {
                DateTime date = (DateTime)value;
                return date.ToString(date.TimeOfDay == TimeSpan.Zero ? "MM/dd/yyyy" : "MM/dd/yyyy hh:mm tt", CultureInfo.InvariantCulture);
            }
            if (value is byte[])
            {
                return "[image]";
            }
            return OneLine(Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        private static string OneLine(string text)
        {
            return text.Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ').Trim();
        }
    }
}
