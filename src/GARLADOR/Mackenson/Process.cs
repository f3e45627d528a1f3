using System;
using System.Data;
using System.Globalization;
using System.Text;

namespace GARLADOR.Mackenson
{
    /// <summary>
    /// The purchase order the pharmacy sends to its wholesaler: an X12 850 message (segments
    /// ended by "~", elements by "*") from the pharmacy's customer account to the vendor's
    /// account, one PO1 line a drug with its ordered quantity, NDC and the vendor's item number.
    /// </summary>
    public class Process
    {
        /// <summary>The message needs nothing from the database whose connection string is given.</summary>
        public Process(string ConnectionString)
        {
        }

        /// <summary>
        /// The 850 of the order lines (columns ItemNo, NDC, OrdQty, DrugName) for the vendor
        /// setting (sup_setting row: CustomerAccountNumber, VendorAccountNumber); "" when there is
        /// no line.
        /// </summary>
        public string GeneratePurchaseOrderRequest(DataTable Items, string OrderNo, DataTable Setting)
        {
            try
            {
                if (Items == null || Items.Rows.Count == 0 || Setting == null || Setting.Rows.Count == 0)
                {
                    return "";
                }
                string customer = Setting.Rows[0]["CustomerAccountNumber"].ToString().Trim();
                string vendor = Setting.Rows[0]["VendorAccountNumber"].ToString().Trim();
                DateTime now = GlobalData.GlobalVariables.CurrentDateTime;
                string control = (OrderNo ?? "").Trim().PadLeft(9, '0');
                control = control.Substring(control.Length - 9);
                StringBuilder po = new StringBuilder();
                int segments = 0;
                po.Append("ISA*00*          *00*          *ZZ*" + customer.PadRight(15) + "*ZZ*" + vendor.PadRight(15) + "*" + now.ToString("yyMMdd", CultureInfo.InvariantCulture)
                    + "*" + now.ToString("HHmm", CultureInfo.InvariantCulture) + "*U*00401*" + control + "*0*P*>~");
                po.Append("GS*PO*" + customer + "*" + vendor + "*" + now.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "*" + now.ToString("HHmm", CultureInfo.InvariantCulture) + "*" + int.Parse(control, CultureInfo.InvariantCulture) + "*X*004010~");
                Segment(po, ref segments, "ST*850*0001");
                Segment(po, ref segments, "BEG*00*SA*" + OrderNo.Trim() + "**" + now.ToString("yyyyMMdd", CultureInfo.InvariantCulture));
                Segment(po, ref segments, "N1*BY**91*" + customer);
                int line = 0;
                foreach (DataRow item in Items.Rows)
                {
                    line++;
                    decimal qty;
                    decimal.TryParse(item["OrdQty"].ToString().Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out qty);
                    Segment(po, ref segments, "PO1*" + line + "*" + qty.ToString("0.##", CultureInfo.InvariantCulture) + "*EA***N4*" + item["NDC"].ToString().Replace("-", "").Trim()
                        + "*VN*" + item["ItemNo"].ToString().Trim());
                    Segment(po, ref segments, "PID*F****" + item["DrugName"].ToString().Replace("*", " ").Replace("~", " ").Trim());
                }
                Segment(po, ref segments, "CTT*" + line);
                segments++;
                po.Append("SE*" + segments + "*0001~");
                po.Append("GE*1*" + int.Parse(control, CultureInfo.InvariantCulture) + "~");
                po.Append("IEA*1*" + control + "~");
                return po.ToString();
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("Process", "GeneratePurchaseOrderRequest", ex.Message, ex);
                return "";
            }
        }

        static void Segment(StringBuilder po, ref int segments, string segment)
        {
            po.Append(segment).Append('~');
            segments++;
        }
    }
}
