/*
 * Keeps one RX_Printing row per workstation: the printer and tray chosen for each kind of output,
 * plus the scanner settings. Add and Update build their column list through the same Columns
 * method, so both writes always send the same pairs. Add stores the new identity in RecordID, and
 * Update then uses that value as its only key. GetID reads the row back by PrintingID. Neither
 * write throws: a failure is logged and its exception message is returned in place of the success
 * text.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>
    /// The printers, trays and scanner of one workstation (RX_Printing, keyed by PrintingID,
    /// the machine's disk id): add, update and get.
    /// </summary>
    public class Printing
    {
        #region Fields

        /// <summary>
        /// Update uses this value as its only key, so it must come from a row read by GetID or from
        /// an earlier Add.
        /// </summary>
        public long RecordID;
        public string PrintingID = "";
        public string DefaultPrinter = "";
        public string DefaultPrinterTray = "";
        public string PhOrderSeatPrinter = "";
        public string PhOrderSeatTray = "";
        public string CompoundPrinter = "";
        public string CompoundPrinterTray = "";
        public string RxLabelPrinter = "";
        public string LabelPrinterTray = "";
        public string RxMARPrinter = "";
        public string MARPrinterTray = "";
        public string FaxMachine = "";
        public string LogLabelPrinter = "";
        public string LogLabelTray = "";
        public string NHPrinter = "";
        public string NHTray = "";
        public string MTSPrinter = "";
        public string MTSTray = "";
        public string CassetPrinter = "";
        public string CassetTray = "";
        public string Scanner = "";
        public string ScannerType = "";
        public string ScannerVR = "";
        public string ScannerHR = "";
        public string ScannerVE = "";
        public string ScannerHE = "";
        public string LabelPageSize = "";
        public string IsMsgPrint = "";

        #endregion

        #region Add / Update

        /// <summary>
        /// Returns alternating column name and value pairs. Several column names differ from the
        /// field names (PhOrderSeatPrinter is written to PhOrderSeat, LogLabelPrinter to
        /// PharmacyLogLabel, NHPrinter to NHLabel, MTSPrinter to MTSLabel). A new setting has to be
        /// added here as a pair, or neither Add nor Update will write it.
        /// </summary>
        object[] Columns(Printing p)
        {
            return new object[]
            {
                "printingid", DbValue.Text(p.PrintingID), "DefaultPrinter", DbValue.Text(p.DefaultPrinter),
                "DefaultPrinterTray", DbValue.Text(p.DefaultPrinterTray), "PhOrderSeat", DbValue.Text(p.PhOrderSeatPrinter),
                "PhOrderSeatTray", DbValue.Text(p.PhOrderSeatTray), "CompoundPrinter", DbValue.Text(p.CompoundPrinter),
                "CompoundPrinterTray", DbValue.Text(p.CompoundPrinterTray), "RxLabelPrinter", DbValue.Text(p.RxLabelPrinter),
                "LabelPrinterTray", DbValue.Text(p.LabelPrinterTray), "RxMARPrinter", DbValue.Text(p.RxMARPrinter),
                "MarPrinterTray", DbValue.Text(p.MARPrinterTray), "FaxMachine", DbValue.Text(p.FaxMachine),
                "PharmacyLogLabel", DbValue.Text(p.LogLabelPrinter), "PharmacyTray", DbValue.Text(p.LogLabelTray),
                "NHLabel", DbValue.Text(p.NHPrinter), "NHTray", DbValue.Text(p.NHTray), "MTSLabel", DbValue.Text(p.MTSPrinter),
                "MTSTray", DbValue.Text(p.MTSTray), "CassetPrinter", DbValue.Text(p.CassetPrinter), "CassetTray", DbValue.Text(p.CassetTray),
                "Scanner", DbValue.Text(p.Scanner), "ScannerType", DbValue.Text(p.ScannerType), "ScannerVR", DbValue.Text(p.ScannerVR),
                "ScannerHR", DbValue.Text(p.ScannerHR), "ScannerVE", DbValue.Text(p.ScannerVE), "ScannerHE", DbValue.Text(p.ScannerHE),
                "LabelPageSize", DbValue.Text(p.LabelPageSize), "IsMsgPrint", DbValue.Text(p.IsMsgPrint)
            };
        }

        /// <summary>Adds the workstation's settings ("success" when written).</summary>
        public string Add(Printing _object)
        {
            try
            {
                // The new row's id is kept on the object passed in, not on this instance.
                _object.RecordID = DbValue.InsertID(DbValue.Insert("RX_Printing", Columns(_object)));
                return Utils.Result.success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Printing", "Add", ex.Message, ex);
                // Callers compare the result with the success text; any other text is the
                // exception message, already written to the error log.
                return ex.Message;
            }
        }

        /// <summary>Writes the settings of RecordID ("success" when written).</summary>
        public string Update(Printing _object)
        {
            try
            {
                // The row is matched on RecordID alone, so every column, printingid included, is
                // overwritten with the object's values.
                DB.SetData(DbValue.Update("RX_Printing", "RecordID", _object.RecordID, Columns(_object)));
                return Utils.Result.success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Printing", "Update", ex.Message, ex);
                return ex.Message;
            }
        }

        #endregion

        /// <summary>The settings row of the workstation.</summary>
        public DataTable GetID(string PrintingID)
        {
            SqlCommand command = new SqlCommand("select * from RX_Printing where printingid = @PrintingID");
            // A null id is sent as an empty text parameter rather than DBNull.
            command.Parameters.AddWithValue("@PrintingID", PrintingID ?? "");
            return DB.GetData(command);
        }
    }
}
