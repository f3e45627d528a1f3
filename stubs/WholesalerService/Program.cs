// Stand-in for the pharmacy's wholesaler service, which brings a wholesaler's price catalogue and
// invoices into the pharmacy's database. Run once per file, it reads a price file or an invoice
// file of one vendor (a CSV file: a header line naming the fields, one line per item) and writes
// each line, not yet updated and created now, into the table that Import Mckesson Catalog
// (sup_vendordrugpricedetail) or View Received Invoice (sup_vendorinvoicedetail) lists, under the
// vendor's account number (rx_vendor.VendorAccNo). A catalogue line keeps the drug's cost and AWP
// before the update (rx_drug of its NDC, matched on digits); an invoice line gets its units
// (quantity x pack x size) and its invoice's total. The whole file is written or, on an error,
// nothing. It reaches the database through Microsoft.Data.SqlClient.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Data.SqlClient;

namespace WholesalerServiceStandIn
{
    public static class Program
    {
        static readonly string[] PriceFields = { "VendorItemNumber", "NDC", "UPC", "DrugName", "ItemType", "Pack", "Size", "UnitOfMeasure", "AcqCost", "AWP", "Manufacture" };
        static readonly string[] InvoiceFields = { "InvoiceNumber", "InvoicedDate", "PurchaseOrderNumber", "CustomerAccountNumber", "VendorItemNumber", "NDC", "UPC", "DrugName", "ItemType", "Pack", "Size", "UnitOfMeasurment", "QtyInvoiced", "UnitPrice" };

        /// <summary>WholesalerService "connection string" price|invoice VendorAccNo file: writes the file's lines and exits.</summary>
        public static int Main(string[] args)
        {
            if (args.Length != 4 || (args[1] != "price" && args[1] != "invoice"))
            {
                Console.Error.WriteLine("usage: WholesalerService \"<connection string>\" price|invoice <vendor account number> <file>");
                return 2;
            }
            bool price = args[1] == "price";
            List<Dictionary<string, string>> lines;
            try
            {
                lines = Read(args[3], price ? PriceFields : InvoiceFields);
            }
            catch (Exception ex) when (ex is IOException || ex is FormatException || ex is UnauthorizedAccessException)
            {
                Console.Error.WriteLine(args[3] + ": " + ex.Message);
                return 1;
            }
            try
            {
                using (SqlConnection connection = new SqlConnection(args[0]))
                {
                    connection.Open();
                    using (SqlTransaction transaction = connection.BeginTransaction())
                    {
                        foreach (Dictionary<string, string> line in lines)
                        {
                            if (price)
                            {
                                WritePrice(connection, transaction, args[2], line);
                            }
                            else
                            {
                                WriteInvoice(connection, transaction, args[2], line, lines);
                            }
                        }
                        transaction.Commit();
                    }
                }
            }
            catch (Exception ex) when (ex is SqlException || ex is FormatException || ex is InvalidOperationException)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
            Console.WriteLine(lines.Count + " " + args[1] + " lines written for vendor " + args[2]);
            return 0;
        }

        /// <summary>A catalogue line, with the cost and AWP its drug has now as the old ones.</summary>
        static void WritePrice(SqlConnection connection, SqlTransaction transaction, string vendor, Dictionary<string, string> line)
        {
            string ndc = Text(line, "NDC") == null ? null : Text(line, "NDC").Replace("-", "");
            object oldCost = DBNull.Value, oldAwp = DBNull.Value;
            using (SqlCommand drug = new SqlCommand("select top 1 Acquisition_Cost, Drug_AWP from rx_drug where replace(NDC_ProductID,'-','') = @NDC order by recordid", connection, transaction))
            {
                drug.Parameters.AddWithValue("@NDC", (object)ndc ?? "");
                using (SqlDataReader reader = drug.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        oldCost = reader.GetValue(0);
                        oldAwp = reader.GetValue(1);
                    }
                }
            }
            Execute(connection, transaction, "insert into sup_vendordrugpricedetail (VendorAccNo, VendorItemNumber, NDC, UPC, DrugName, itemtype, Pack, Size, UnitOfMeasure, AcqCost, AWP, Manufacture, OldAcqCost, OldAWP, updated, CreatedDate) " +
                "values (@VendorAccNo, @VendorItemNumber, @NDC, @UPC, @DrugName, @ItemType, @Pack, @Size, @UnitOfMeasure, @AcqCost, @AWP, @Manufacture, @OldAcqCost, @OldAWP, 0, @CreatedDate)",
                "@VendorAccNo", vendor, "@VendorItemNumber", Text(line, "VendorItemNumber"), "@NDC", ndc, "@UPC", Text(line, "UPC"), "@DrugName", Text(line, "DrugName"),
                "@ItemType", Text(line, "ItemType"), "@Pack", Text(line, "Pack"), "@Size", Text(line, "Size"), "@UnitOfMeasure", Text(line, "UnitOfMeasure"),
                "@AcqCost", Number(line, "AcqCost"), "@AWP", Number(line, "AWP"), "@Manufacture", Text(line, "Manufacture"),
                "@OldAcqCost", oldCost, "@OldAWP", oldAwp, "@CreatedDate", DateTime.Now);
        }

        /// <summary>An invoice line, with its units (quantity x pack x size) and the total of its invoice's lines.</summary>
        static void WriteInvoice(SqlConnection connection, SqlTransaction transaction, string vendor, Dictionary<string, string> line, List<Dictionary<string, string>> lines)
        {
            decimal packSize = (Number(line, "Pack") ?? 1m) * (Number(line, "Size") ?? 1m);
            decimal total = lines.Where(l => Text(l, "InvoiceNumber") == Text(line, "InvoiceNumber")).Sum(l => (Number(l, "QtyInvoiced") ?? 0m) * (Number(l, "UnitPrice") ?? 0m));
            string date = Text(line, "InvoicedDate");
            Execute(connection, transaction, "insert into sup_vendorinvoicedetail (VendorAccountNumber, CustomerAccountNumber, InvoiceNumber, invoiceddate, PurchaseOrderNumber, VendorItemNumber, NDC, UPC, DrugName, itemtype, Pack, Size, PkgSize, UnitOfMeasurment, qtyinvoiced, TotalQty, unitprice, InvoiceAmount1, IsUpdated, CreatedDate) " +
                "values (@VendorAccountNumber, @CustomerAccountNumber, @InvoiceNumber, @InvoicedDate, @PurchaseOrderNumber, @VendorItemNumber, @NDC, @UPC, @DrugName, @ItemType, @Pack, @Size, @PkgSize, @UnitOfMeasurment, @QtyInvoiced, @TotalQty, @UnitPrice, @InvoiceAmount1, 0, @CreatedDate)",
                "@VendorAccountNumber", vendor, "@CustomerAccountNumber", Text(line, "CustomerAccountNumber"), "@InvoiceNumber", Text(line, "InvoiceNumber"),
                "@InvoicedDate", date == null ? null : DateTime.Parse(date, CultureInfo.InvariantCulture).ToString("yyyyMMdd"), "@PurchaseOrderNumber", Text(line, "PurchaseOrderNumber"),
                "@VendorItemNumber", Text(line, "VendorItemNumber"), "@NDC", Text(line, "NDC") == null ? null : Text(line, "NDC").Replace("-", ""), "@UPC", Text(line, "UPC"),
                "@DrugName", Text(line, "DrugName"), "@ItemType", Text(line, "ItemType"), "@Pack", Text(line, "Pack"), "@Size", Text(line, "Size"), "@PkgSize", packSize,
                "@UnitOfMeasurment", Text(line, "UnitOfMeasurment"), "@QtyInvoiced", Text(line, "QtyInvoiced"), "@TotalQty", (Number(line, "QtyInvoiced") ?? 0m) * packSize,
                "@UnitPrice", Number(line, "UnitPrice"), "@InvoiceAmount1", total.ToString("0.00", CultureInfo.InvariantCulture), "@CreatedDate", DateTime.Now);
        }

        static void Execute(SqlConnection connection, SqlTransaction transaction, string sql, params object[] nameValues)
        {
            using (SqlCommand command = new SqlCommand(sql, connection, transaction))
            {
                for (int i = 0; i + 1 < nameValues.Length; i += 2)
                {
                    command.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
                }
                command.ExecuteNonQuery();
            }
        }

        static string Text(Dictionary<string, string> line, string field)
        {
            string value;
            return line.TryGetValue(field, out value) && value != "" ? value : null;
        }

        static decimal? Number(Dictionary<string, string> line, string field)
        {
            string value = Text(line, field);
            return value == null ? (decimal?)null : decimal.Parse(value, NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        /// <summary>The file's lines as field -> value; the header names the fields, each of the given ones or none.</summary>
        static List<Dictionary<string, string>> Read(string file, string[] fields)
        {
            string[] text = File.ReadAllLines(file).Where(l => l.Trim() != "").ToArray();
            if (text.Length == 0)
            {
                throw new FormatException("no header line");
            }
            List<string> header = Split(text[0]);
            foreach (string name in header)
            {
                if (!fields.Contains(name, StringComparer.OrdinalIgnoreCase))
                {
                    throw new FormatException("unknown field \"" + name + "\"; the fields are " + string.Join(", ", fields));
                }
            }
            List<Dictionary<string, string>> lines = new List<Dictionary<string, string>>();
            for (int i = 1; i < text.Length; i++)
            {
                List<string> values = Split(text[i]);
                if (values.Count != header.Count)
                {
                    throw new FormatException("line " + (i + 1) + " has " + values.Count + " values for " + header.Count + " fields");
                }
                Dictionary<string, string> line = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                for (int j = 0; j < header.Count; j++)
                {
                    line[header[j]] = values[j];
                }
                foreach (string number in new[] { "Pack", "Size", "AcqCost", "AWP", "QtyInvoiced", "UnitPrice" }.Where(n => fields.Contains(n)))
                {
                    decimal parsed;
                    if (Text(line, number) != null && !decimal.TryParse(line[number], NumberStyles.Number, CultureInfo.InvariantCulture, out parsed))
                    {
                        throw new FormatException("line " + (i + 1) + ": " + number + " is not a number");
                    }
                }
                DateTime date;
                if (Text(line, "InvoicedDate") != null && !DateTime.TryParse(line["InvoicedDate"], CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                {
                    throw new FormatException("line " + (i + 1) + ": InvoicedDate is not a date");
                }
                lines.Add(line);
            }
            return lines;
        }

        /// <summary>The comma-separated values of a line; a value in double quotes may hold commas ("" for a quote).</summary>
        static List<string> Split(string line)
        {
            List<string> values = new List<string>();
            StringBuilder value = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted && c == '"' && i + 1 < line.Length && line[i + 1] == '"')
                {
                    value.Append('"');
                    i++;
                }
                else if (c == '"')
                {
                    quoted = !quoted;
                }
                else if (c == ',' && !quoted)
                {
                    values.Add(value.ToString().Trim());
                    value.Clear();
                }
                else
                {
                    value.Append(c);
                }
            }
            values.Add(value.ToString().Trim());
            return values;
        }
    }
}
