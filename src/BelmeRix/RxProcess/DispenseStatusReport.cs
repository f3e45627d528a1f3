/*
 * Looks up a prescription by its Rx number and lists it, or its whole family of related
 * prescriptions, in a grid. Each row shows pickup status and a signature thumbnail; the user can
 * flip picked-up status and print one signature page per checked row. Load copies RxNo into the
 * search box, fills the grid through GetRxDispenseStatusByRxPrintID, then fills the family combo
 * and the status button. Picking a family entry reloads the grid through GetRxDispenseStatus, by
 * RecordId or by ParentRxId. Checked rows, gathered as comma-separated RecordIds, feed DrawReport
 * for preview or printing and btnChangeStatus_Click for status changes. Shared state includes
 * dtDisStatus, ParentRxId set by fillCmbRxFamily, PrinterName cached after the first printer
 * choice, and the global IsAddButton flag that keeps the signature image column to one copy.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using System.Drawing;
using System.IO;

using GARLADOR.BLL;
using CrystalDecisions.CrystalReports.Engine;

namespace BelmeRix.RxProcess
{
    /// <summary>
    /// Fixed-size dialog whose controls are built in InitializeComponent below. All data access
    /// goes through DB.GetData with SQL text assembled in this class, and errors are mostly caught
    /// per handler, logged through Errorlog and shown in a message box.
    /// </summary>
    internal class DispenseStatusReport : Form
    {
        /// <summary>
        /// Dispose releases this container only when it is non-null; InitializeComponent here does
        /// not assign it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set by the caller before the form loads; a non-empty value is trimmed into the search
        /// box and drives the first lookup.
        /// </summary>
        public string RxNo = "";
        /// <summary>
        /// Filled by fillCmbRxFamily from the matched rx_process row. GetRxDispenseStatus("All Rx")
        /// returns without querying while it is still empty, so the family combo must be filled
        /// before the "All Family Rx" entry can show anything.
        /// </summary>
        public string ParentRxId = "";
        /// <summary>
        /// Static, so it is shared by every instance of this form for the life of the process.
        /// DgvHisWidth stores each signature bitmap here keyed by the grid's Sign value and, when a
        /// later load fails, reuses whatever bitmap was cached under the same key.
        /// </summary>
        public static System.Collections.Hashtable AllImagesBitmap = new System.Collections.Hashtable();
        /// <summary>
        /// Full path of the signature file for the grid row currently being handled in DgvHisWidth;
        /// rebuilt for every row.
        /// </summary>
        string fileExist = "";
        Bitmap img;
        /// <summary>
        /// Result of the most recent grid query; the grid is bound directly to this table.
        /// </summary>
        DataTable dtDisStatus;
        /// <summary>
        /// Dispense_Status of the single grid row as text. fillCmbChangeStatus maps "1" and "2" to
        /// the two toggle captions.
        /// </summary>
        string Dispensetatus = "0";
        /// <summary>
        /// Empty until the first direct print picks a printer in printDialog1. After that every
        /// further row, and every later print from this form, goes to the same printer without
        /// asking again.
        /// </summary>
        string PrinterName = "";
        /// <summary>
        /// Comma-separated RecordIds of the checked rows, captured before any status change so that
        /// grid reloads during the changes do not alter the list being processed.
        /// </summary>
        string selectedRecord = "";
        Control[] Allctrls;

        #region Default
        public DispenseStatusReport()
        {
            Tag = true;

            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Events
        /// <summary>
        /// Runs once when the form is first shown. Clearing IsDisStatusChange lets the caller tell
        /// afterwards whether a status change was saved during this visit. Clearing IsAddButton
        /// lets DgvHisWidth add the signature image column to this form's grid.
        /// </summary>
        private void DispenseStatusReport_Load(object sender, EventArgs e)
        {
            try
            {
                GlobalData.GlobalVariables.IsDisStatusChange = false; // reset value for change dispense status
                GlobalData.GlobalVariables.IsAddButton = false;

                // RxNo takes priority over anything already in the box; with no RxNo and an empty
                // box the grid is hidden and only the search box is offered.
                if (RxNo != "")
                {
                    txtSearchRx.Text = RxNo.Trim();
                }

                if (txtSearchRx.Text.Trim() != "")
                {
                    GetRxDispenseStatusByRxPrintID(txtSearchRx.Text.Trim());
                }
                else
                {
                    dgvGetRx.DataSource = null;
                    dgvGetRx.Visible = false;
                    txtSearchRx.Focus();
                    txtSearchRx.Select();
                }
                // Order matters. fillCmbChangeStatus reads the grid rows, so the grid must be
                // bound first. fillCmbRxFamily indexes the first rx_process match directly, so an
                // Rx number with no match throws here and ends up in the catch below.
                fillCmbRxFamily();
                fillCmbChangeStatus();
                txtSearchRx.Focus();
                txtSearchRx.Select();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DispenseStatus", "ProcessRx_Load", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Shared by the search box and the family combo. It finds the control by name anywhere in
        /// the form and applies the highlight color on Enter; the Leave handler restores the normal
        /// color.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Clears the global image-column flag before closing, the same reset Load performs.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            GlobalData.GlobalVariables.IsAddButton = false;
            Close();
        }

        /// <summary>
        /// show the print preview for the checked rows
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetStatus_Click(object sender, EventArgs e)
        {
            // Wired to the Preview button. The "PrintPriview" text must match the comparison in
            // printDispenseStatusReport exactly; any other value takes the direct-print path.
            DrawReport("PrintPriview");
        }

        /// <summary>
        /// Builds one page per checked row. GetCheckedDetail returns the checked RecordIds as a
        /// comma list, for example rows 12 and 15 give "12,15". That list goes straight into the IN
        /// clause, so two checked rows produce two separate previews or print jobs. Nothing happens
        /// when no row is checked.
        /// </summary>
        private void DrawReport(string Type)
        {
            String recordId = GARLADOR.ClsGeneral.GetCheckedDetail(dgvGetRx, "select", "recordid");
            if (recordId == "")
                return;
            // The "Copay" column is RxTotal when planid is null or 0 and Copay otherwise.
            // pickupDate becomes mm/dd/yyyy (style 101) followed by the last seven characters of
            // style 100, which is the clock time such as "10:15AM" or " 2:30PM".
            String Q = "select RxPrintId as 'Rx',convert(varchar(15),Fill_date,101) as 'Fill',PatientName,Rph, Drug_Name,qtyfilled as 'Qty',case when isnull(planid,0)=0 then RxTotal else Copay end as 'Copay',RxTotal,[plan],CONVERT(VARCHAR(10), pickupDate, 101) + '  ' + RIGHT(CONVERT(VARCHAR, pickupDate, 100),7)  as 'pickupDate', EsignImage,isnull(ReceipentName,'') as 'ReceipentName' from rxv_process where rxv_process.recordid  in (" + recordId.Trim() + ")";

            DataTable dt = DB.GetData(Q);
            foreach (DataRow dr in dt.Rows)
            {
                printDispenseStatusReport(dr, Type.Trim());
            }
        }

        /// <summary>
        /// Creates a fresh PrintDocument for each row. Its PrintPage handler captures this row and
        /// draws it through DrawString; HasMorePages is never set, so each job is exactly one page.
        /// </summary>
        public void printDispenseStatusReport(DataRow dr, string Type)
        {
            #region Print Operations
            PrintDocument pd = new PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(
           delegate(object sender1, PrintPageEventArgs e)
            {
                DrawString(e, dr);
            });

            // Preview path: a maximized modal preview at 100% zoom. The document is disposed only
            // after the dialog closes, and any error is shown without being logged.
            if (Type == "PrintPriview")
            {
                try
                {
                    PrintPreviewDialog ppvw = new PrintPreviewDialog();
                    ppvw.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                    ppvw.Document = pd;
                    ppvw.PrintPreviewControl.Zoom = 1;
                    ppvw.ShowDialog();
                    pd.Dispose();
                }
                catch (Exception ex)
                {
                    GARLADOR.Validation.v.MsgBox(ex.Message);
                }
            }
            else
            {
                // First direct print from this form asks for a printer. Cancelling the dialog
                // leaves PrinterName empty, so this row is skipped and the dialog appears again
                // for the next checked row.
                if (PrinterName == "")
                {
                    GARLADOR.myPrinters.SetDefaultPrinter(GlobalData.GlobalVariables.DefaultPrinter);
                    DialogResult result = printDialog1.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        PrinterName = printDialog1.PrinterSettings.PrinterName;
                        try
                        {
                            // A failure to apply the chosen printer name is ignored; printing then
                            // proceeds with the document's own printer settings.
                            pd.PrinterSettings.PrinterName = PrinterName;
                        }
                        catch
                        {
                            //Do Nothing
                        }
                    }
                }
                else
                {
                    pd.PrinterSettings.PrinterName = PrinterName;
                }
                // Print errors are logged only, with no message box, so a failed page is silent
                // for the user.
                if (PrinterName != "")
                {
                    try
                    {
                        pd.Print();
                    }
                    catch (Exception ex)
                    {
                        GARLADOR.BLL.Errorlog.WriteError("DispenseStatusReport", "printDispenseStatusReport", ex.Message, ex);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// print method with the format of string to be printed, initailise varibles for x and Y axis
        /// </summary>
        /// <param name="e"></param>
        /// <param name="dr"></param>
        private void DrawString(PrintPageEventArgs e, DataRow dr)
        {
            string printText = "";
            int X = 400;
            int Y = 30;
            decimal PrintFontSize = 11;
            StringFormat strFormat = new StringFormat();
            strFormat.FormatFlags = System.Drawing.StringFormatFlags.DisplayFormatControl;
            StringFormat strFormat1 = new StringFormat();
            strFormat1.FormatFlags = System.Drawing.StringFormatFlags.DisplayFormatControl;

            StringFormat strFormat2 = new StringFormat();
            strFormat2.Alignment = System.Drawing.StringAlignment.Center;
            printText = GlobalData.GlobalVariables.PharmacyName;
            // Header lines use PrintFontSize + 2 for the pharmacy name and PrintFontSize - 1 for
            // address and phone, giving 13 and 10 point with the default of 11.
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle((PrintFontSize + 2)), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat2);
            X = X;
            Y = Y + 25;
            printText = GlobalData.GlobalVariables.PharmacyAddress;
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize - 1), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat2);
            X = X;
            Y = Y + 20;
            printText = GlobalData.GlobalVariables.PharmacyPhone;
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize - 1), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat2);

            X = 50;
            Y = Y + 50;
            printText = "Prescription Signature Information";
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize + 3), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat);
            // "Printed on" shares the title's Y but starts at X = 550, so both appear on the same
            // line.
            X = 550;
            // The print time comes from the database server through a separate query on every
            // page, formatted as mm/dd/yyyy plus the style-100 clock time, so it follows the
            // server clock rather than the workstation's.
            printText = "Printed on  " + DB.GetData("SELECT CONVERT(VARCHAR(20), getdate(), 101) + ' ' + RIGHT(CONVERT(VARCHAR(20), getdate(), 100),7) AS CurrentDateTime").Rows[0][0].ToString().Trim();
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize + 2), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat);

            X = 50;
            Y = Y + 5;
            // Row of underscores drawn five units below the title, acting as a horizontal rule
            // under the heading line.
            printText = "______________________________________________________________________________________________________________";
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat1);

            X = 100;
            Y = Y + 50;
            printText = "Rx                ";
            e.Graphics.DrawString(printText, new System.Drawing.Font("Arial", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat1);
            X = 280;
            printText = ":   " + dr["Rx"].ToString().Trim();
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat1);

            X = 100;
            Y = Y + 30;
            printText = "Fill Date         ";
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat1);
            X = 280;
            printText = ":   " + dr["Fill"].ToString().Trim();
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat);

            X = 100;
            Y = Y + 30;
            printText = "Patient Name      ";
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat1);
            X = 280;
            printText = ":   " + dr["PatientName"].ToString().Trim();
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat);

            X = 100;
            Y = Y + 30;
            printText = "RPh/Cashier   ";
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat1);
            X = 280;
            printText = ":   " + dr["Rph"].ToString().Trim();
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat);

            X = 100;
            Y = Y + 30;
            printText = "Declined Counseling   ";
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat1);
            X = 280;
            // This value is fixed text and is not read from the data row.
            printText = ":   No";
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat);

            X = 100;
            Y = Y + 30;
            printText = "Drug Name           ";
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat1);
            X = 280;
            printText = ":   " + dr["Drug_Name"].ToString().Trim();
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat);

            X = 100;
            Y = Y + 30;
            printText = "Qty                 ";
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat1);
            X = 280;
            printText = ":   " + dr["Qty"].ToString().Trim();
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat);

            X = 100;
            Y = Y + 30;
            printText = "Patient Paid      ";
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat1);
            X = 280;
            // "Patient Paid" shows the query's Copay alias, which already equals RxTotal for rows
            // without a plan.
            printText = ":   " + dr["Copay"].ToString().Trim();
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat);

            X = 100;
            Y = Y + 30;
            printText = "Total             ";
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat1);
            X = 280;
            printText = ":   " + dr["RxTotal"].ToString().Trim();
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat);

            X = 100;
            Y = Y + 30;
            printText = "Plan              ";
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat1);
            X = 280;
            printText = ":   " + dr["plan"].ToString().Trim();
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat);

            X = 100;
            Y = Y + 30;
            printText = "Pickup Date & Time ";
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat1);
            X = 280;
            printText = ":   " + dr["pickupDate"].ToString().Trim();
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat);
            // The recipient line is drawn only when a name was stored. It pushes the signature
            // down from 510 to 540, and the name is printed in upper case.
            if (dr["ReceipentName"].ToString().Trim() != "")
            {
                X = 100;
                Y = Y + 30;
                printText = "Receipent Name ";
                e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat1);
                X = 280;
                printText = ":   " + dr["ReceipentName"].ToString().ToUpper().Trim();
                e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat);
            }
            X = 100;
            Y = Y + 30;
            printText = "Signature ";
            e.Graphics.DrawString(printText, new System.Drawing.Font("Vardana", Convert.ToSingle(PrintFontSize), System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), X, Y, strFormat1);
            X = 200;
            // A stored signature name maps to BarcodededRxPath\EsignImage\<name>.jpg and is drawn
            // at its own pixel size beside the label. If that file is missing, nothing is drawn.
            // The noSign placeholder is used only when no name is stored at all.
            if (dr["EsignImage"].ToString().Trim() != "")
            {
                string fileName = GlobalData.GlobalVariables.BarcodededRxPath + "\\EsignImage\\" + dr["EsignImage"].ToString().Trim() + ".jpg";
                if (File.Exists(fileName))
                {
                    // Existence is checked on the built path, but the image is loaded from
                    // whatever ClsGeneral.LocalPath returns for it.
                    System.Drawing.Image img1 = System.Drawing.Image.FromFile(GARLADOR.ClsGeneral.LocalPath(fileName));
                    e.Graphics.DrawImage(img1, X, Y, img1.Width, img1.Height);
                }
            }
            else
            {
                Bitmap noSign = BelmeRix.Properties.Resources.noSign;
                e.Graphics.DrawImage(noSign, X, Y, noSign.Width, noSign.Height);
            }
        }

        /// <summary>
        /// Builds a report-viewer version of the same data. The checked rows are queried, copied
        /// into a new table appended to DSDispenseStatus, signature bytes are added by
        /// SaveBarCodeImage, and the loaded .rpt file is bound to that DataSet. Table positions 0
        /// and 2 are renamed to the names the report expects, so this depends on the DataSet's
        /// table order.
        /// </summary>
        private void PrintCrystalReport()
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                String recordId = GARLADOR.ClsGeneral.GetCheckedDetail(dgvGetRx, "select", "recordid");
                // No checked rows returns before any report objects are shown.
                if (recordId == "")
                    return;

                ReportDocument rpsum = new ReportDocument();

                GARLADOR.Reportview frmRptViewer = new GARLADOR.Reportview();

                RxDispenseStatusRpt rpt_san = new RxDispenseStatusRpt();

                String Q = "select RxPrintId,PatientName,Drug_Name,qtyfilled,[plan],convert(varchar(15),pickupDate,101) as 'pickupDate',EsignImage from rxv_process where rxv_process.recordid  in (" + recordId.Trim() + ")";

                DSDispenseStatus ds = new DSDispenseStatus();
                dtDisStatus = DB.GetData(Q);
                ds.Tables[0].Clear();
                DataTable dtNew = dtDisStatus.Copy();
                ds.Tables.Add(dtNew);
                ds.Tables[0].TableName = "rx";
                ds.Tables[2].TableName = "rxv_Process";
                SaveBarCodeImage(ds, dtDisStatus);
                frmRptViewer.Rpt.ReportSource = rpt_san;
                #region Set Crl Param
                rpsum.Load("RxDispenseStatusRpt.rpt");
                rpsum.SetDataSource(ds);
                rpsum.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName);
                // The address is flattened to one line: CRLF becomes a space, then runs of five,
                // four, three and two spaces are each replaced once by one space. Seven spaces,
                // for example, become three after the first step and one after the three-space
                // step.
                rpsum.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                // The PhCity parameter receives the pharmacy phone value.
                rpsum.SetParameterValue("PhCity", GlobalData.GlobalVariables.PharmacyPhone);
                #endregion
                frmRptViewer.Rpt.ReportSource = rpsum;
                frmRptViewer.Show();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DispenseStatus", "btnSearchRx_Click", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }

        }

        /// <summary>
        /// Save the image from the data table to DataSet
        /// </summary>
        /// <param name="dsDispenseReport"></param>
        /// <param name="dtSource"></param>
        private void SaveBarCodeImage(DataSet dsDispenseReport, DataTable dtSource)
        {
            try
            {
                DataRow dr;
                string image = "";
                DataColumn column = new DataColumn("Signature", typeof(byte[]));
                dsDispenseReport.Tables[2].Columns.Add(column);
                byte[] bytearreyImage;

                string rxIDorName = "";
                dsDispenseReport.Tables[1].Clear();

                for (int i = 0; i < dtSource.Rows.Count; i++)
                {
                    dr = dsDispenseReport.Tables[1].NewRow();
                    rxIDorName = dtSource.Rows[i]["esignimage"].ToString();
                    // No signature name means the noSign resource bitmap is converted to bytes
                    // through its TypeDescriptor converter; otherwise the .jpg file is read from
                    // disk.
                    if (rxIDorName == "")
                    {
                        Bitmap noSign = BelmeRix.Properties.Resources.noSign;
                        bytearreyImage = (byte[])System.ComponentModel.TypeDescriptor.GetConverter(noSign).ConvertTo(noSign, typeof(byte[]));
                    }
                    else
                    {
                        image = GlobalData.GlobalVariables.BarcodededRxPath + "\\EsignImage\\" + rxIDorName + ".jpg";
                        // A missing signature file throws here, and the catch below stops filling
                        // any remaining rows.
                        bytearreyImage = File.ReadAllBytes(image);
                    }
                    dsDispenseReport.Tables[2].Rows[i]["Signature"] = bytearreyImage;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DispenseStatus", "SaveImage", ex.Message, ex);
            }
        }
        /// <summary>
        /// Keyboard focus on a button reuses the mouse-hover styling, so tabbing and hovering look
        /// the same.
        /// </summary>
        private void btnSearchRx_Enter(object sender, EventArgs e)
        {
            btnSearchRx_MouseEnter(sender, e);
        }

        private void btnSearchRx_Leave(object sender, EventArgs e)
        {
            btnSearchRx_MouseLeave(sender, e);
        }

        private void btnSearchRx_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((System.Windows.Forms.Button)sender);
        }

        /// <summary>
        /// Restores the button's normal look, passing its current Enabled state so disabled buttons
        /// stay styled as disabled.
        /// </summary>
        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }
        #endregion

        #region Method
        /// <summary>
        /// id is either a RecordId or the marker "All Rx", which selects every row sharing
        /// ParentRxId. SNo numbers the rows by Fill_Date, newest first, and the left join supplies
        /// the status text, so rows with no matching status still appear with an empty Status.
        /// </summary>
        private void GetRxDispenseStatus(string id)
        {
            try
            {
                string str = @"select row_number() over(order by Fill_Date desc) as 'SNo',rxv_process.Dispense_Status, rxv_process.RecordId,RxPrintId as Rx#,Fill_Date as FillDate,PatientName,Drug_Name as Drug,qtyfilled as Qty,[plan],m.Status,convert(varchar(50),pickupDate,101) as PickUpDate,ltrim(right(convert(varchar(30),PickUpDate,100),7)) as 'Time',EsignImage as 'Sign' from rxv_process left join mrxDeliverystatus m on m.id=rxv_process.Dispense_Status ";

                // Empty id does nothing; GetStatus never passes one, but Search could if RecordID
                // were blank.
                if (id == "")
                    return;

                if (id == "All Rx")
                {
                    if (ParentRxId == "")
                        return;
                    dtDisStatus = DB.GetData(str + "where rxv_process.parentrxid =" + ParentRxId.Trim());
                }
                else
                {
                    dtDisStatus = DB.GetData(str + "where rxv_process.recordid =" + id.Trim());
                }

                if (dtDisStatus.Rows.Count > 0)
                {
                    // The first returned row's Rx# is written back into the search box, so a later
                    // Get Status searches for that Rx.
                    txtSearchRx.Text = dtDisStatus.Rows[0]["Rx#"].ToString();
                    dgvGetRx.Visible = true;
                    dgvGetRx.DataSource = dtDisStatus;
                    DgvHisWidth();
                    txtSearchRx.Focus();
                    txtSearchRx.Select();
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Record not found");
                    dgvGetRx.Visible = false;
                    dgvGetRx.Visible = true;
                    txtSearchRx.Focus();
                    txtSearchRx.Select();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("SearchRxHistory", "dgvGetRx_CellDoubleClick", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                txtSearchRx.Focus();
                txtSearchRx.SelectAll();
            }
        }

        /// <summary>
        /// Initial lookup used by Load. The typed Rx number is matched against rxsearchid after
        /// removing dashes and doubling single quotes, so "12-345" is searched as '12345'. Unlike
        /// GetRxDispenseStatus it leaves grid visibility alone on success. Its column order
        /// differs, but DgvHisWidth addresses every column by name.
        /// </summary>
        private void GetRxDispenseStatusByRxPrintID(string id)
        {
            try
            {
                if (id == "")
                    return;

                dtDisStatus = DB.GetData("select row_number() over(order by Fill_Date desc) as 'SNo', rxv_process.RecordId,RxPrintId as Rx#,Fill_Date as FillDate,PatientName,Drug_Name as Drug,qtyfilled as Qty,[plan],m.Status, rxv_process.Dispense_Status,convert(varchar(50),pickupDate,101) as PickUpDate,ltrim(right(convert(varchar(30),PickUpDate,100),7)) as 'Time',EsignImage as 'Sign' from rxv_process left join mrxDeliverystatus m on m.id=rxv_process.Dispense_Status where rxv_process.rxsearchid ='" + id.Replace("-", "").Trim().Replace("'", "''") + "'");

                if (dtDisStatus.Rows.Count > 0)
                {
                    txtSearchRx.Text = dtDisStatus.Rows[0]["Rx#"].ToString();
                    dgvGetRx.DataSource = dtDisStatus;
                    DgvHisWidth();
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Record not found");
                    dgvGetRx.Visible = false;
                    dgvGetRx.Visible = true;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DispenseStatus", "dgvGetRx_CellDoubleClick", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Formats the bound grid and loads a signature thumbnail into each row. The unbound "img"
        /// column is added only while the global IsAddButton is false and the flag is then set.
        /// This keeps one copy across rebinds, because a manually added column survives a
        /// DataSource change.
        /// </summary>
        public void DgvHisWidth()
        {
            try
            {
                if (!GlobalData.GlobalVariables.IsAddButton)
                {
                    System.Windows.Forms.DataGridViewImageColumn imageDataColumn = new System.Windows.Forms.DataGridViewImageColumn();
                    imageDataColumn.Name = "img";
                    imageDataColumn.HeaderText = "Signature";
                    imageDataColumn.ImageLayout = DataGridViewImageCellLayout.Stretch;
                    dgvGetRx.Columns.Add(imageDataColumn);
                    GlobalData.GlobalVariables.IsAddButton = true;
                }
                // Columns["Select"] is not part of either query, so it is expected to exist after
                // DgvSetting. A missing column yields null from the name indexer, and the first
                // property access throws into the catch below.
                GARLADOR.ClsGeneral.DgvSetting(dgvGetRx, true, "Rx#,Qty", "SNo,Sign");
                dgvGetRx.Columns["RecordId"].Visible = false;
                dgvGetRx.Columns["SNo"].Width = 30;
                dgvGetRx.Columns["SNo"].HeaderText = "";
                dgvGetRx.Columns["Select"].Width = 30;
                dgvGetRx.Columns["Select"].HeaderText = "";
                dgvGetRx.Columns["Rx#"].Width = 50;
                dgvGetRx.Columns["FillDate"].Width = 70;
                dgvGetRx.Columns["PatientName"].Width = 150;
                dgvGetRx.Columns["Drug"].Width = 200;
                dgvGetRx.Columns["Qty"].Width = 50;
                dgvGetRx.Columns["plan"].Width = 50;
                dgvGetRx.Columns["Status"].Width = 80;
                dgvGetRx.Columns["PickUpDate"].Width = 70;
                dgvGetRx.Columns["Time"].Width = 50;
                dgvGetRx.Columns["Sign"].Visible = false;
                dgvGetRx.Columns["Dispense_Status"].Visible = false;
                Bitmap noSign = BelmeRix.Properties.Resources.noSign;
                // For each row the Status text is painted red, then the signature is resolved. An
                // empty Sign gets noSign first, and because EsignImage\.jpg normally does not
                // exist the else branch sets noSign again.
                for (int i = 0; i < dgvGetRx.Rows.Count; i++)
                {
                    dgvGetRx.Rows[i].Cells["Status"].Style.ForeColor = Color.Red;
                    if (dgvGetRx.Rows[i].Cells["Sign"].Value.ToString().Trim() == "")
                    {
                        dgvGetRx.Rows[i].Cells["img"].Value = noSign;
                    }
                    fileExist = Path.Combine((GlobalData.GlobalVariables.BarcodededRxPath + "\\EsignImage"), dgvGetRx.Rows[i].Cells["Sign"].Value.ToString() + ".jpg");
                    if (File.Exists(fileExist))
                    {
                        try
                        {
                            // The bitmap is stored in the static cache under the Sign value and
                            // the cell shows the cached copy. If constructing the bitmap throws,
                            // the cell falls back to any earlier cache entry for that key, which
                            // is null if none was ever loaded.
                            img = new Bitmap(GARLADOR.ClsGeneral.LocalPath(fileExist));
                            AllImagesBitmap[dgvGetRx.Rows[i].Cells["Sign"].Value.ToString()] = img;

                            dgvGetRx.Rows[i].Cells["img"].Value = (Bitmap)AllImagesBitmap[dgvGetRx.Rows[i].Cells["Sign"].Value.ToString()];
                        }
                        catch
                        {
                            dgvGetRx.Rows[i].Cells["img"].Value = (Bitmap)AllImagesBitmap[dgvGetRx.Rows[i].Cells["Sign"].Value.ToString()];
                        }
                    }
                    else
                    {
                        dgvGetRx.Rows[i].Cells["img"].Value = noSign;
                    }
                    dgvGetRx.Columns["img"].Width = 120;
                    // Adds 25 to the row's current height to fit the 120-wide stretched thumbnail;
                    // rows are recreated on each rebind, so this starts from the default height
                    // each time.
                    dgvGetRx.Rows[i].Height = dgvGetRx.Rows[i].Height + 25;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DispenseStatusReport", "DgvWidth", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Get the Dispense Status of the selected Rx
        /// </summary>
        private void fillCmbChangeStatus()
        {
            // Always resets the button to its default caption, visible and enabled. The caption is
            // narrowed only when the grid has exactly one row whose rx_process status is not 3, 4,
            // 5 or 9. With several rows, or one of those statuses, the default "Change Delivery
            // Status" caption stays.
            btnChangeStatus.Text = "Change Delivery &Status";
            btnChangeStatus.Visible = true;
            btnChangeStatus.Enabled = true;
            if (txtSearchRx.Text.ToString() != "")
            {
                if (dgvGetRx.Rows.Count == 1)
                {
                    DataTable dtRx = DB.GetData("select * from rx_process where dispense_Status in (3,4,5,9) and recordID=" + dgvGetRx.Rows[0].Cells["RecordID"].Value.ToString());
                    if (!(dtRx.Rows.Count > 0))
                    {
                        // Example: a single row with Dispense_Status 2 gives "Change status to
                        // Pickedup". A status outside 1 and 2 that also passed the filter above
                        // hides and disables the button.
                        Dispensetatus = dgvGetRx.Rows[0].Cells["Dispense_Status"].Value.ToString();
                        if (Dispensetatus == "1")
                        {
                            btnChangeStatus.Text = "Change status to Non-Pickedup";
                        }
                        else if (Dispensetatus == "2")
                        {
                            btnChangeStatus.Text = "Change status to Pickedup";
                        }
                        else
                        {
                            btnChangeStatus.Visible = false;
                            btnChangeStatus.Enabled = false;
                        }
                    }
                }
            }
        }

        private void fillCmbRxFamily()
        {
            // Finds the rx_process row for the typed Rx number, then lists every prescription
            // sharing its Parentrxid, ordered by RxSearchID descending. No match throws at
            // Rows[0]; Load and Search both catch it.
            if (txtSearchRx.Text.ToString() != "")
            {
                DataTable dt = DB.GetData("select * from rx_process where RxSearchID='" + txtSearchRx.Text.ToString().Replace("-", "").Trim().Replace("'", "''") + "'");
                DataTable dtNew = DB.GetData("select RecordID,RxPrintID from rx_process where parentrxid=" + dt.Rows[0]["Parentrxid"].ToString() + " order by RxSearchID desc");
                // Stored for GetRxDispenseStatus("All Rx"), which queries by parent id.
                ParentRxId = dt.Rows[0]["Parentrxid"].ToString();
                // Two pseudo rows are inserted ahead of the real family: "--Select--" at index 0
                // and "All Family Rx" at index 1. GetStatus recognizes them by position, not by
                // their "0" and "00" values.
                DataRow dr = dtNew.NewRow();
                dr["RecordID"] = "0";
                dr["RxPrintID"] = "--Select--";
                dtNew.Rows.InsertAt(dr, 0);

                DataRow drAll = dtNew.NewRow();
                drAll["RecordID"] = "00";
                drAll["RxPrintID"] = "All Family Rx";
                dtNew.Rows.InsertAt(drAll, 1);
                // Binding selects the first item, index 0, which GetStatus ignores, so rebinding
                // the combo does not trigger a grid reload.
                cmbRxFamily.DataSource = dtNew;
                cmbRxFamily.ValueMember = "RecordID";
                cmbRxFamily.DisplayMember = "RxPrintID";
                cmbRxFamily.Visible = true;
                cmbRxFamily.Enabled = true;
            }
        }

        /// <summary>
        /// Index 0 does nothing, index 1 loads the whole family through the "All Rx" marker, and
        /// any higher index loads the single RecordId held as the item's value.
        /// </summary>
        private void GetStatus()
        {
            if (cmbRxFamily.SelectedIndex == 1)
            {
                GetRxDispenseStatus("All Rx");
            }
            else if (cmbRxFamily.SelectedIndex > 1)
            {
                GetRxDispenseStatus(cmbRxFamily.SelectedValue.ToString());
            }
        }

        private void cmbRxFamily_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetStatus();
        }

        /// <summary>
        /// Handles one RecordId from the checked list. "0" or an empty id is skipped. Status 1
        /// (picked up) and status 2 (not picked up) are toggled in place; any other status opens
        /// the ChangeStatus dialog instead.
        /// </summary>
        private void ChangeDeliveryStatus(String RxID)
        {
            try
            {
                if (RxID == "0" || RxID == "")
                    return;
                DataTable dt = DB.GetData("select D.Status DeliveryStatus, R.* from rxv_process R left join mRxDeliveryStatus D on D.ID = R.dispense_status where  recordID=" + RxID);
                if (!(dt.Rows.Count > 0))
                {
                    GARLADOR.Validation.v.MsgBox("No Record found..!!");
                    return;
                }
                if (dt.Rows[0]["dispense_status"].ToString() == "1")
                {
                    // One batch both updates the status and inserts a ttransactions audit row with
                    // TransID 36 and the direction in [Desc]. The grid is then refreshed through
                    // Search.
                    DB.GetData("update rx_process set dispense_status = 2 where recordid=" + RxID + "; Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy)values('" + GlobalData.GlobalVariables.RPH_RecordID + "', 36," + RxID + ",' To Non-PickedUP','" + GlobalData.GlobalVariables.CurrentDateTime + "','" + GlobalData.GlobalVariables.UserRID + "')");
                    GARLADOR.Validation.v.MsgBox("Rx# " + dt.Rows[0]["rxprintid"].ToString() + " dispense status changed to 'Non-PickedUP' ");
                    Search();
                }
                else if (dt.Rows[0]["dispense_status"].ToString() == "2")
                {
                    // Moving to picked up also stamps PickupDate with the global CurrentDateTime,
                    // the same value written to the audit row.
                    DB.GetData("update rx_process set dispense_status = 1, PickupDate= '" + GlobalData.GlobalVariables.CurrentDateTime + "' where recordid=" + RxID + "; Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy)values('" + GlobalData.GlobalVariables.RPH_RecordID + "', 36," + RxID + ",' To PickedUP','" + GlobalData.GlobalVariables.CurrentDateTime + "','" + GlobalData.GlobalVariables.UserRID + "')");
                    GARLADOR.Validation.v.MsgBox("Rx# " + dt.Rows[0]["rxprintid"].ToString() + " dispense status changed to 'PickedUP' ");
                    Search();
                }
                else
                {
                    // Delivery-type statuses go to the ChangeStatus form. Status 3 is labelled
                    // "DELIVERED BY"; any other status uses its status text in upper case.
                    GARLADOR.DispenceDelivery.ChangeStatus frmStatus = new GARLADOR.DispenceDelivery.ChangeStatus();
                    frmStatus.Pid = dt.Rows[0]["PatientID"].ToString().Trim();
                    frmStatus.PName = dt.Rows[0]["Pname"].ToString().Trim();
                    frmStatus.RxNo = RxID;
                    frmStatus.PrintRxNo = dt.Rows[0]["rxprintid"].ToString();
                    if (dt.Rows[0]["dispense_status"].ToString() == "3")
                    {
                        frmStatus.CurrentStatus = "DELIVERED BY";
                    }
                    else
                    {
                        frmStatus.CurrentStatus = dt.Rows[0]["DeliveryStatus"].ToString().ToUpper();
                    }

                    // Uses the newest Rx_Deliverytransaction row for this RecordId (highest ID) as
                    // the delivered date, otherwise the current date and time.
                    DataTable dtDeliveryDate = GARLADOR.BLL.DB.GetData("select convert(varchar(12),DeliveryDate,101) as DeliveryDate from Rx_Deliverytransaction where rxNo='" + RxID + "' order by ID desc");

                    if (dtDeliveryDate.Rows.Count > 0)
                        frmStatus.DeliveredDate = dtDeliveryDate.Rows[0]["DeliveryDate"].ToString();
                    else
                        frmStatus.DeliveredDate = GARLADOR.ClsGeneral.CurrentDateTime.ToString();

                    GARLADOR.ClsGeneral.FormSetting(frmStatus);
                    frmStatus.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;

                    // Payment is made mandatory only when the prescription's PaymentStatus is "0"
                    // and the patient's ChargeAccount is also "0".
                    if (GARLADOR.ClsGeneral.GetDataField(dt, "PaymentStatus", 0) == "0")
                    {
                        DataTable dtCharge = GARLADOR.BLL.DB.GetData("Select * from rx_Patient where recordid=" + frmStatus.Pid);
                        if (GARLADOR.ClsGeneral.GetDataField(dtCharge, "ChargeAccount", 0) == "0")
                        {
                            frmStatus.IsPaymentMandatory = true;
                        }
                    }
                    GARLADOR.ClsGeneral.BackGroundPopup(frmStatus);
                    
                    // IsChanged is read right after BackGroundPopup returns and raises the global
                    // flag that Load cleared.
                    if(frmStatus.IsChanged)
                    {
                        GlobalData.GlobalVariables.IsDisStatusChange = true;
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "ChangeDeliveryStatus", ex.Message, ex);
            }
        }

        /// <summary>
        /// Needs at least one checked row and then a password check. resp is set to false before
        /// the popup, so closing the popup without verifying counts as refused. On success the ids
        /// are processed in checked order, for example "12,15" handles 12 then 15. Search runs at
        /// the end whether or not verification passed.
        /// </summary>
        private void btnChangeStatus_Click(object sender, EventArgs e)
        {
            selectedRecord = GARLADOR.ClsGeneral.GetCheckedDetail(dgvGetRx, "Select", "Recordid");
            if (selectedRecord == "")
            {
                GARLADOR.Validation.v.MsgBox("No Record Selected.");
            }
            else
            {
                GARLADOR.Inventory.VerifyCredential frmVerify = new GARLADOR.Inventory.VerifyCredential();
                frmVerify.resp = false;
                GARLADOR.ClsGeneral.FormSetting(frmVerify);
                frmVerify.txtPassword.Focus();
                frmVerify.txtPassword.Select();
                frmVerify.lblVerify.Text = "Please verify password for 'Change Dispense Status'";
                GARLADOR.ClsGeneral.BackGroundPopup(frmVerify);
                if (frmVerify.resp)
                {
                    // The ids were captured in selectedRecord before the loop, so the grid reload
                    // that each toggle performs does not change which ids are still to be
                    // processed.
                    string[] recordId = selectedRecord.Split(Convert.ToChar(","));

                    for (int i = 0; i < recordId.Length; i++)
                    {
                        string currentRecordID = recordId[i];
                        ChangeDeliveryStatus(currentRecordID);
                    }
                }
                Search();
            }
        }

        /// <summary>
        /// A click on any data cell, not only the checkbox, toggles that row's select value. An
        /// unset cell converts to false, so the first click checks it. All rows are then repainted
        /// and focus returns to the search box.
        /// </summary>
        private void dgvGetRx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvGetRx.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvGetRx.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvGetRx.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvGetRx.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvGetRx.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvGetRx.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvGetRx.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                    DgvSNoChangeColor("");
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// EndEdit commits any pending checkbox edit so each row's Value reflects the latest click
        /// before colors are chosen. The "find" flag colors checked rows through selection colors;
        /// any other flag uses back colors.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            dgvGetRx.EndEdit();
            foreach (DataGridViewRow dr in dgvGetRx.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvGetRx.EndEdit();
        }
        /// <summary>
        /// Acts only when the grid holds exactly one row, then moves focus to the change-status
        /// button.
        /// </summary>
        public void selectall()
        {
            try
            {
                if (!(dgvGetRx.Rows.Count == 1))
                    return;
                foreach (DataGridViewRow gr in dgvGetRx.Rows)
                {
                    gr.Cells["Select"].Value = true;
                    gr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    gr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                }
                btnChangeStatus.Focus();
                btnChangeStatus.Select();
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DispenseStatus", "btnSelectAll_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Checks every grid row and paints its select and SNo cells with the selected color;
        /// nothing is reloaded.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow gr in dgvGetRx.Rows)
                {
                    gr.Cells["Select"].Value = true;
                    gr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    gr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DispenseStatus", "btnSelectAll_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Clears every row's check and restores the empty color on its select and SNo cells.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow gr in dgvGetRx.Rows)
                {
                    gr.Cells["Select"].Value = false;
                    gr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    gr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DispenseStatus", "btnUnselect_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Refreshes everything from the search box. The typed text, with dashes removed and quotes
        /// doubled, is resolved to its first RecordID. The grid is then reloaded, the status button
        /// reset, and the family combo rebound in that order. A miss clears the grid and the box;
        /// an empty box reports an invalid Rx.
        /// </summary>
        private void Search()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtSearchRx.Text))
                {
                    DataTable dt = DB.GetData("select RecordID from Rx_process where RxSearchID='" + txtSearchRx.Text.Replace("-", "").Replace("'", "''") + "'");
                    if (dt.Rows.Count > 0)
                    {
                        GetRxDispenseStatus(dt.Rows[0]["RecordID"].ToString());
                        fillCmbChangeStatus();
                        fillCmbRxFamily();
                    }
                    else
                    {
                        dgvGetRx.DataSource = null;
                        GARLADOR.Validation.v.MsgBox("Record Not Found..!!");
                        txtSearchRx.Text = "";
                        txtSearchRx.Focus();
                    }
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Rx..!!");
                    txtSearchRx.Text = "";
                    txtSearchRx.Focus();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DispenseStatus", "btnSearch_Click", ex.Message, ex);
            }
        }
        /// <summary>
        /// The text must pass ClsGeneral.IsNumeric once dashes are removed, so "12-345" is checked
        /// as "12345" before Search runs.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!GARLADOR.ClsGeneral.IsNumeric(txtSearchRx.Text.Replace("-","")))
            {
                GARLADOR.Validation.v.MsgBox("Invalid Rx#..!!");
                txtSearchRx.Focus();
                txtSearchRx.Select();
            }
            else 
                Search();
        }

        private void btnSignaturePrint_Click(object sender, EventArgs e)
        {
            // An empty type means direct printing through the cached or chosen printer rather than
            // preview.
            DrawReport("");
        }

        /// <summary>
        /// Enter (character 13) only moves focus. It goes to the family combo once that combo has
        /// been enabled by a successful family load, otherwise to Get Status, and never starts a
        /// search itself.
        /// </summary>
        private void txtSearchRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (cmbRxFamily.Enabled)
                {
                    cmbRxFamily.Focus();
                    cmbRxFamily.Select();
                }
                else
                {
                    btnSearch.Focus();
                    btnSearch.Select();
                }
            }
        }

        private void DispenseStatusReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Esc.
            if (e.KeyValue == 27) // esc
            {
                Close();
            }
        }
        /// <summary>
        /// Enter moves to Get Status, which searches by the search box; the box already holds the
        /// chosen family member's Rx# written by GetRxDispenseStatus.
        /// </summary>
        private void cmbRxFamily_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnSearch.Focus();
                btnSearch.Select();
            }
        }
        #endregion

        #region Header Mouse Click
        /// <summary>
        /// Any error from the shared sorting helper is swallowed, so a failed sort leaves the grid
        /// as it was.
        /// </summary>
        private void dgvGetRx_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvGetRx);
            }
            catch
            {
                //Do Nothing
            }
        }
        #endregion
        #region Design

        /// <summary>
        /// Designer layout. Every button shares the same focus and hover handlers. The Preview
        /// button runs btnGetStatus_Click and the Print button runs btnSignaturePrint_Click.
        /// cmbChangeStatus and its label are created hidden, the family combo starts disabled, and
        /// the search box takes at most 15 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSignaturePrint = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnChangeStatus = new System.Windows.Forms.Button();
            this.cmbChangeStatus = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSearchRx = new System.Windows.Forms.TextBox();
            this.cmbRxFamily = new System.Windows.Forms.ComboBox();
            this.lblGender = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dgvGetRx = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGetRx)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSignaturePrint);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.btnUnselect);
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.btnChangeStatus);
            this.panel1.Controls.Add(this.cmbChangeStatus);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtSearchRx);
            this.panel1.Controls.Add(this.cmbRxFamily);
            this.panel1.Controls.Add(this.lblGender);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Location = new System.Drawing.Point(8, 9);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1113, 70);
            this.panel1.TabIndex = 4;
            // 
            // btnSignaturePrint
            // 
            this.btnSignaturePrint.Location = new System.Drawing.Point(941, 36);
            this.btnSignaturePrint.Name = "btnSignaturePrint";
            this.btnSignaturePrint.Size = new System.Drawing.Size(65, 24);
            this.btnSignaturePrint.TabIndex = 4;
            this.btnSignaturePrint.Text = "&Print";
            this.btnSignaturePrint.UseVisualStyleBackColor = true;
            this.btnSignaturePrint.Click += new System.EventHandler(this.btnSignaturePrint_Click);
            this.btnSignaturePrint.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnSignaturePrint.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnSignaturePrint.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnSignaturePrint.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(308, 36);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(123, 24);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "&Get Status";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnSearch.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // btnUnselect
            // 
            this.btnUnselect.Location = new System.Drawing.Point(525, 36);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(107, 24);
            this.btnUnselect.TabIndex = 7;
            this.btnUnselect.Text = "Unselect &All";
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnUnselect.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(437, 36);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(82, 24);
            this.btnSelectAll.TabIndex = 6;
            this.btnSelectAll.Text = "Select &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // btnChangeStatus
            // 
            this.btnChangeStatus.Location = new System.Drawing.Point(638, 36);
            this.btnChangeStatus.Name = "btnChangeStatus";
            this.btnChangeStatus.Size = new System.Drawing.Size(217, 24);
            this.btnChangeStatus.TabIndex = 9;
            this.btnChangeStatus.Text = "Change Delivery &Status";
            this.btnChangeStatus.UseVisualStyleBackColor = true;
            this.btnChangeStatus.Click += new System.EventHandler(this.btnChangeStatus_Click);
            this.btnChangeStatus.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnChangeStatus.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnChangeStatus.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnChangeStatus.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // cmbChangeStatus
            // 
            this.cmbChangeStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChangeStatus.FormattingEnabled = true;
            this.cmbChangeStatus.Location = new System.Drawing.Point(947, 7);
            this.cmbChangeStatus.Name = "cmbChangeStatus";
            this.cmbChangeStatus.Size = new System.Drawing.Size(141, 21);
            this.cmbChangeStatus.TabIndex = 8;
            this.cmbChangeStatus.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(829, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 13);
            this.label3.TabIndex = 767564957;
            this.label3.Text = "Change Status to :";
            this.label3.Visible = false;
            // 
            // txtSearchRx
            // 
            this.txtSearchRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchRx.Location = new System.Drawing.Point(42, 39);
            this.txtSearchRx.MaxLength = 15;
            this.txtSearchRx.Name = "txtSearchRx";
            this.txtSearchRx.Size = new System.Drawing.Size(90, 20);
            this.txtSearchRx.TabIndex = 0;
            this.txtSearchRx.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSearchRx.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSearchRx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchRx_KeyPress);
            // 
            // cmbRxFamily
            // 
            this.cmbRxFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxFamily.Enabled = false;
            this.cmbRxFamily.FormattingEnabled = true;
            this.cmbRxFamily.Location = new System.Drawing.Point(196, 38);
            this.cmbRxFamily.Name = "cmbRxFamily";
            this.cmbRxFamily.Size = new System.Drawing.Size(106, 21);
            this.cmbRxFamily.TabIndex = 1;
            this.cmbRxFamily.SelectedIndexChanged += new System.EventHandler(this.cmbRxFamily_SelectedIndexChanged);
            this.cmbRxFamily.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxFamily.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbRxFamily.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbRxFamily_KeyPress);
            // 
            // lblGender
            // 
            this.lblGender.AutoSize = true;
            this.lblGender.Location = new System.Drawing.Point(138, 42);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(52, 13);
            this.lblGender.TabIndex = 767564955;
            this.lblGender.Text = "Rx Family";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Rx #";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1012, 36);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 24);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label1.Location = new System.Drawing.Point(7, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "Dispense Status";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(861, 36);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(74, 24);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "&Preview";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnGetStatus_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // dgvGetRx
            // 
            this.dgvGetRx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGetRx.Location = new System.Drawing.Point(7, 80);
            this.dgvGetRx.Name = "dgvGetRx";
            this.dgvGetRx.Size = new System.Drawing.Size(1114, 532);
            this.dgvGetRx.TabIndex = 5;
            this.dgvGetRx.TabStop = false;
            this.dgvGetRx.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvGetRx_ColumnHeaderMouseClick);
            this.dgvGetRx.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGetRx_CellClick);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // DispenseStatusReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1124, 626);
            this.Controls.Add(this.dgvGetRx);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DispenseStatusReport";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DispenseStatusReport";
            this.Load += new System.EventHandler(this.DispenseStatusReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DispenseStatusReport_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGetRx)).EndInit();
            this.ResumeLayout(false);

        }
        Panel panel1;

        TextBox txtSearchRx;

        ComboBox cmbRxFamily;
        Label lblGender;

        Label label2;

        /// <summary>
        /// The grid's checked "select" cells are the only input for printing and status changes.
        /// </summary>
        DataGridView dgvGetRx;
        ComboBox cmbChangeStatus;
        Label label3;
        Button btnCancel;
        Label label1;
        Button btnPrint;
        Button btnChangeStatus;
        Button btnUnselect;
        Button btnSelectAll;
        Button btnSearch;
        PrintDocument printDocument1;
        /// <summary>
        /// Used only by the direct-print path, which copies its chosen printer name into
        /// PrinterName.
        /// </summary>
        PrintDialog printDialog1;
        private Button btnSignaturePrint;
        #endregion
    }
}
