// Stands in for the Crystal Reports runtime (CrystalDecisions.CrystalReports.Engine.ReportDocument).
// The .rpt layouts are not read: the report is printed in a plain form (title, parameters, and
// each table of the data source with its columns and rows).
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>A report: the data source, parameters and layout switches it was given, which it
    /// exports, prints and hands to the viewer as a plain report.</summary>
    public class ReportDocument : Component
    {
        private readonly ParameterFields parameterFields = new ParameterFields();
        private readonly ReportDefinition reportDefinition = new ReportDefinition();
        private readonly PrintOptions printOptions = new PrintOptions();
        private readonly ExportOptions exportOptions = new ExportOptions();
        private readonly DataDefinition dataDefinition;
        private DataSet data = new DataSet();
        private string fileName = "";

        public ReportDocument()
        {
            dataDefinition = new DataDefinition(parameterFields);
        }

        /// <summary>The report file loaded. A ReportClass names its embedded layout.</summary>
        public virtual string FileName
        {
            get { return fileName; }
            set { fileName = value ?? ""; }
        }

        public ReportDefinition ReportDefinition
        {
            get { return reportDefinition; }
        }

        public DataDefinition DataDefinition
        {
            get { return dataDefinition; }
        }

        public PrintOptions PrintOptions
        {
            get { return printOptions; }
        }

        public ExportOptions ExportOptions
        {
            get { return exportOptions; }
        }

        /// <summary>The report's title: its file name without folder and extension.</summary>
        internal virtual string Title
        {
            get { return Path.GetFileNameWithoutExtension(FileName.Replace('\\', '/')); }
        }

        internal DataSet Data
        {
            get { return data; }
        }

        internal ParameterFields Parameters
        {
            get { return parameterFields; }
        }

        /// <summary>Takes the report file. The layouts are not read, so a file that is not there
        /// is taken as well: the report keeps its name.</summary>
        public void Load(string filename)
        {
            FileName = filename;
        }

        /// <summary>Keeps a copy of the tables of a DataSet, a DataTable, a data reader or a list
        /// of rows as the report's data.</summary>
        public void SetDataSource(object dataSource)
        {
            DataSet copy = new DataSet();
            if (dataSource is DataSet)
            {
                copy = ((DataSet)dataSource).Copy();
            }
            else if (dataSource is DataTable)
            {
                copy.Tables.Add(((DataTable)dataSource).Copy());
            }
            else if (dataSource is IDataReader)
            {
                DataTable table = new DataTable("Table");
                table.Load((IDataReader)dataSource);
                copy.Tables.Add(table);
            }
            else if (dataSource is IEnumerable)
            {
                DataTable table = null;
                foreach (object item in (IEnumerable)dataSource)
                {
                    DataRow row = item as DataRow;
                    if (row == null)
                    {
                        throw new ArgumentException("The data source is not a DataSet, DataTable, data reader or list of rows.");
                    }
                    if (table == null)
                    {
                        table = row.Table.Clone();
                    }
                    table.ImportRow(row);
                }
                if (table != null)
                {
                    copy.Tables.Add(table);
                }
            }
            else
            {
                throw new ArgumentException("The data source is not a DataSet, DataTable, data reader or list of rows.");
            }
            data = copy;
        }

        /// <summary>Gives the named parameter this value (an array or list gives several).</summary>
        public void SetParameterValue(string name, object val)
        {
            ParameterField field = parameterFields[name];
            if (field == null)
            {
                field = new ParameterField();
                field.Name = name;
                parameterFields.Add(field);
            }
            field.CurrentValues.Clear();
            if (val is ParameterValues)
            {
                field.CurrentValues.AddRange((ParameterValues)val);
            }
            else if (val is IEnumerable && !(val is string))
            {
                foreach (object item in (IEnumerable)val)
                {
                    field.CurrentValues.Add(new ParameterDiscreteValue { Value = item });
                }
            }
            else
            {
                field.CurrentValues.Add(new ParameterDiscreteValue { Value = val });
            }
        }

        /// <summary>Writes the report in the given format to a file.</summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                PlainReport.Build(this).Write(stream, formatType, null);
            }
        }

        /// <summary>The report in the given format, read from the start.</summary>
        public Stream ExportToStream(ExportFormatType formatType)
        {
            MemoryStream stream = new MemoryStream();
            PlainReport.Build(this).Write(stream, formatType, null);
            stream.Position = 0;
            return stream;
        }

        /// <summary>Writes the report as ExportOptions say: the format, the disk file of its
        /// DiskFileDestinationOptions and the page range of its PdfRtfWordFormatOptions.</summary>
        public void Export()
        {
            DiskFileDestinationOptions disk = exportOptions.DestinationOptions as DiskFileDestinationOptions;
            if (exportOptions.ExportDestinationType != ExportDestinationType.DiskFile || disk == null || string.IsNullOrEmpty(disk.DiskFileName))
            {
                throw new InvalidOperationException("Export needs a disk file destination with a file name.");
            }
            using (FileStream stream = new FileStream(disk.DiskFileName, FileMode.Create, FileAccess.Write))
            {
                PlainReport.Build(this).Write(stream, exportOptions.ExportFormatType, exportOptions.FormatOptions as PdfRtfWordFormatOptions);
            }
        }

        /// <summary>Prints the report on PrintOptions.PrinterName (the default printer when
        /// empty). Pages 0 to 0 print all pages.</summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            PlainReportPrinter.Print(PlainReport.Build(this), printOptions.PrinterName, nCopies, collated, startPageN, endPageN);
        }

        /// <summary>Data and parameters are kept, so there is nothing to read again.</summary>
        public void Refresh()
        {
        }

        /// <summary>Lets go of the data source.</summary>
        public void Close()
        {
            data = new DataSet();
        }
    }
}
