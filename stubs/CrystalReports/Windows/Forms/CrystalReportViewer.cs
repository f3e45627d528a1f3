// Stands in for the Crystal Reports runtime (CrystalDecisions.Windows.Forms.CrystalReportViewer).
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>Shows a report as its plain text, with a toolbar to print, export and refresh it.
    /// The report source may be a ReportDocument, an ICachedReport or the path of a report file;
    /// ParameterFieldInfo gives the report parameter values.</summary>
    public class CrystalReportViewer : UserControl
    {
        private readonly ToolStrip toolbar = new ToolStrip();
        private readonly ToolStripButton printButton = new ToolStripButton("Print");
        private readonly ToolStripButton exportButton = new ToolStripButton("Export");
        private readonly ToolStripButton refreshButton = new ToolStripButton("Refresh");
        private readonly TextBox page = new TextBox();
        private object reportSource;
        private ReportDocument document;
        private ParameterFields parameterFieldInfo;

        public CrystalReportViewer()
        {
            page.Multiline = true;
            page.ReadOnly = true;
            page.WordWrap = false;
            page.ScrollBars = ScrollBars.Both;
            page.BackColor = Color.White;
            page.Font = new Font(FontFamily.GenericMonospace, 9f);
            page.Dock = DockStyle.Fill;
            printButton.Click += (sender, e) => PrintReport();
            exportButton.Click += (sender, e) => ExportReport();
            refreshButton.Click += (sender, e) => RefreshReport();
            toolbar.Items.AddRange(new ToolStripItem[] { printButton, exportButton, refreshButton });
            toolbar.Dock = DockStyle.Top;
            Controls.Add(page);
            Controls.Add(toolbar);
        }

        /// <summary>The report shown: a ReportDocument, an ICachedReport (its CreateReport()) or
        /// the path of a report file.</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                if (value is ReportDocument)
                {
                    document = (ReportDocument)value;
                }
                else if (value is ICachedReport)
                {
                    document = ((ICachedReport)value).CreateReport();
                }
                else if (value is string)
                {
                    document = new ReportDocument();
                    document.Load((string)value);
                }
                else
                {
                    document = null;
                }
                RefreshReport();
            }
        }

        /// <summary>Parameter values given to the report shown.</summary>
        public ParameterFields ParameterFieldInfo
        {
            get { return parameterFieldInfo; }
            set
            {
                parameterFieldInfo = value;
                RefreshReport();
            }
        }

        public int ActiveViewIndex { get; set; }

        /// <summary>
        /// These display settings are only stored in this stub: the group tree, status bar,
        /// drill-down and the close, go-to-page, group tree, page navigation, text search and zoom
        /// buttons change nothing on screen, unlike the Crystal Reports viewer, which shows, hides
        /// or enables those parts.
        /// </summary>
        public bool DisplayGroupTree { get; set; }

        public bool DisplayStatusBar { get; set; }

        public bool DisplayToolbar
        {
            get { return toolbar.Visible; }
            set { toolbar.Visible = value; }
        }

        public bool EnableDrillDown { get; set; }

        /// <summary>
        /// Both selection formulas are stored but never applied to the data shown in this stub,
        /// unlike the Crystal Reports viewer, where they filter the records in the view.
        /// </summary>
        public string SelectionFormula { get; set; }

        public string ViewTimeSelectionFormula { get; set; }

        public bool ShowCloseButton { get; set; }

        public bool ShowGotoPageButton { get; set; }

        public bool ShowGroupTreeButton { get; set; }

        public bool ShowPageNavigateButtons { get; set; }

        public bool ShowTextSearchButton { get; set; }

        public bool ShowZoomButton { get; set; }

        public bool ShowPrintButton
        {
            get { return printButton.Visible; }
            set { printButton.Visible = value; }
        }

        public bool ShowExportButton
        {
            get { return exportButton.Visible; }
            set { exportButton.Visible = value; }
        }

        public bool ShowRefreshButton
        {
            get { return refreshButton.Visible; }
            set { refreshButton.Visible = value; }
        }

        /// <summary>Shows the report again with its current data and parameters.</summary>
        public void RefreshReport()
        {
            if (document == null)
            {
                page.Text = "";
                return;
            }
            if (parameterFieldInfo != null)
            {
                foreach (ParameterField field in parameterFieldInfo)
                {
                    ParameterValues values = new ParameterValues();
                    values.AddRange(field.CurrentValues);
                    document.SetParameterValue(field.Name, values);
                }
            }
            page.Text = string.Join(Environment.NewLine, PlainReport.Build(document).Lines(0));
        }

        public override void Refresh()
        {
            RefreshReport();
            base.Refresh();
        }

        /// <summary>Asks for a printer, copies and pages, and prints the report; true when the
        /// report went to the printer.</summary>
        public bool PrintReport()
        {
            if (document == null)
            {
                return false;
            }
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.AllowSomePages = true;
                dialog.UseEXDialog = true;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return false;
                }
                PrinterSettings settings = dialog.PrinterSettings;
                bool some = settings.PrintRange == PrintRange.SomePages;
                try
                {
                    document.PrintOptions.PrinterName = settings.PrinterName;
                    document.PrintToPrinter(settings.Copies, settings.Collate, some ? settings.FromPage : 0, some ? settings.ToPage : 0);
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Print", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
        }

        /// <summary>Asks for a file and its format (PDF, Word, Excel, CSV or text) and exports the
        /// report to it.</summary>
        public void ExportReport()
        {
            if (document == null)
            {
                return;
            }
            ExportFormatType[] formats =
            {
                ExportFormatType.PortableDocFormat, ExportFormatType.WordForWindows, ExportFormatType.Excel,
                ExportFormatType.CharacterSeparatedValues, ExportFormatType.Text
            };
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "PDF (*.pdf)|*.pdf|Word (*.rtf)|*.rtf|Excel (*.xls)|*.xls|CSV (*.csv)|*.csv|Text (*.txt)|*.txt";
                dialog.FileName = PlainReport.Build(document).Title;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    document.ExportToDisk(formats[dialog.FilterIndex - 1], dialog.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
