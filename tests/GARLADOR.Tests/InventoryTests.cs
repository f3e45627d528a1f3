using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GlobalData;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>
    /// Stock of the drugs as the inventory screens keep it: received from a vendor invoice, counted
    /// by an audit, moved between inventory types after the password, each in the drug's quantity
    /// on hand and its inventory type's quantity.
    /// </summary>
    [Collection("Database")]
    public class InventoryTests : MessageCapture
    {
        public InventoryTests()
        {
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            GlobalVariables.UserId = "ADMIN";
            GlobalVariables.UserRID = DB.GetData("select RecordID from rx_user where UserID = 'admin'").Rows[0][0].ToString();
        }

        static void Call(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, args);
        }

        static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>An inventory type made on its master screen; its id.</summary>
        string NewInventoryType(string name)
        {
            using (BelmeRix.Inventory.InventoryType form = Open(new BelmeRix.Inventory.InventoryType()))
            {
                Click(form, "btnAdd_Click");
                Set(form, "txtInventoryType", name);
                Set(form, "txtDescription", name + " stock");
                Click(form, "btnSave_Click");
            }
            return DB.GetData("select recordid from rx_inventorytype where InvType = '" + name + "'").Rows[0][0].ToString();
        }

        static string NewDrug(string name, int controlClass)
        {
            return DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Control_Class, Qty_In_Hand, Acquisition_Cost, Status) values ('" + name + "', '00406-0552-01', "
                + controlClass + ", '0', 1.25, 1); select convert(int, scope_identity())").Rows[0][0].ToString();
        }

        static decimal OnHand(string drug)
        {
            return Convert.ToDecimal(DB.GetData("select Qty_In_Hand from rx_drug where recordid = " + drug).Rows[0][0]);
        }

        static decimal OfType(string drug, string type)
        {
            return Convert.ToDecimal(DB.GetData("select inv_" + type + " from rx_drugqty where drugid = " + drug).Rows[0][0]);
        }

        /// <summary>A purchase of qty into the type, as the Inventory Update screen records it.</summary>
        static void Receive(string drug, string type, string qty)
        {
            BLL.InventoryUpdate purchase = new BLL.InventoryUpdate { DrugNDC = drug, DrugName = "X", InventoryType = type, QtyPurchase = qty, Type = "Purchased", InvoiceNO = "INV", AcqCost = "1", PurchaseDate = GlobalVariables.CurrentDate };
            Assert.Equal("Success", purchase.AddInventoryUpdateDetail(purchase));
        }

        [Fact]
        public void ReceivingStockFromAVendorInvoiceRaisesTheQuantityOnHand()
        {
            string shelf = NewInventoryType("RECEIVING");
            string drug = NewDrug("OXYCODONE 5MG RECEIVE", 3);
            Vendor vendor = new Vendor { VendorName = "ROCKLAND WHOLESALE", VendorAccNo = "RW-7", Status = "1" };
            vendor.AddVendor(vendor);
            using (GARLADOR.InventoryUpdate form = Open(new GARLADOR.InventoryUpdate()))
            {
                SearchCombo box = Field<SearchCombo>(form, "txtDrugName");
                box.TextBox1.Text = "OXYCODONE 5MG RECEIVE";
                box.Tag = drug;
                Call(form, "txtDrugName_Leave", null, EventArgs.Empty);
                Field<ComboBox>(form, "cmbVendor").SelectedValue = vendor.RecordId.ToString();
                Set(form, "txtInvoiceNo", "INV-100");
                Field<NumGARLADORCtrl>(form, "txtCredited").textBox1.Text = "100";
                Field<NumGARLADORCtrl>(form, "txtAcqCost").textBox1.Text = "2.50";
                Field<ComboBox>(form, "cmbInventoryType").SelectedValue = shelf;

                Click(form, "btnSave_Click_1");
                Assert.Equal("Invaild 222 Form No.", Messages.Last());
                Assert.Equal(0m, OnHand(drug));

                Set(form, "txt222FormNo", "222-55");
                Click(form, "btnSave_Click_1");
                Assert.Equal("Inventory saved successfully...!!", Messages.Last());
            }
            Assert.Equal(100m, OnHand(drug));
            Assert.Equal(100m, OfType(drug, shelf));
            DataRow row = DB.GetData("select * from rx_inventoryupdate where drugid = " + drug).Rows[0];
            Assert.Equal("ROCKLAND WHOLESALE", row["VendorName"].ToString());
            Assert.Equal(2.5m, Convert.ToDecimal(DB.GetData("select Acquisition_Cost from rx_drug where recordid = " + drug).Rows[0][0]));
        }

        /// <summary>
        /// A purchase saved on Inventory Update with its acquisition cost typed as 2.5 and left
        /// (2.50) is listed on Return Inventory without the ids of transfers and shows Cost 2.50
        /// when it is picked for a return.
        /// </summary>
        [Fact]
        public void ReturnInventoryShowsThePurchasesAcqCostAsEntered()
        {
            string shelf = NewInventoryType("ACQCOST");
            string drug = NewDrug("METFORMIN 500MG ACQCOST", 1);
            Vendor vendor = new Vendor { VendorName = "ACQ WHOLESALE", VendorAccNo = "AW-2", Status = "1" };
            vendor.AddVendor(vendor);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuVendorFile_Click");
                GARLADOR.InventoryUpdate form = Field<Panel>(window, "panelContainer").Controls.OfType<GARLADOR.InventoryUpdate>().Single();
                SearchCombo box = Field<SearchCombo>(form, "txtDrugName");
                box.TextBox1.Text = "METFORMIN 500MG ACQCOST";
                box.Tag = drug;
                Call(form, "txtDrugName_Leave", null, EventArgs.Empty);
                Field<ComboBox>(form, "cmbVendor").SelectedValue = vendor.RecordId.ToString();
                Set(form, "txtInvoiceNo", "INV-250");
                Field<NumGARLADORCtrl>(form, "txtCredited").textBox1.Text = "10";
                Field<ComboBox>(form, "cmbInventoryType").SelectedValue = shelf;
                NumGARLADORCtrl cost = Field<NumGARLADORCtrl>(form, "txtAcqCost");
                cost.textBox1.Focus();
                cost.textBox1.Text = "2.5";
                Field<TextBox>(form, "txtRemark").Focus();
                Application.DoEvents();
                Click(form, "btnSave_Click_1");
                Assert.Equal("Inventory saved successfully...!!", Messages.Last());
                Click(window, "regularInventoryManagmentToolStripMenuItem_Click");
                Inventory.ReturnInventory returns = Field<Panel>(window, "panelContainer").Controls.OfType<Inventory.ReturnInventory>().Single();
                SearchCombo search = Field<SearchCombo>(returns, "txtDrugSearch");
                search.TextBox1.Text = "METFORMIN 500MG ACQCOST";
                search.Tag = drug;
                Click(returns, "btnSearch_Click");
                DataGridView list = Field<DataGridView>(returns, "dgvDisplayPrint");
                Assert.Equal("Dated|Drug Name|Invoice No.|Type|InvType|QTY|QTY Credited|QTY Debited|QOH|AcqCost|Vendor|Remark",
                    string.Join("|", list.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c.Name != "SNo").Select(c => c.HeaderText)));
                Call(returns, "dgvDisplayPrint_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0));
                Assert.Equal("2.50", Field<TextBox>(returns, "txtCost").Text);
            }
        }

        /// <summary>Reorder Inventory Management lists a drug below its minimum on hand, without its record id.</summary>
        [Fact]
        public void ReorderInventoryListsADrugBelowItsMinimum()
        {
            DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Pkg_Size, Qty_In_Hand, Min_Qty_On_Hand, MaxQtyOnHand, Control_Class, Status, Active_Drug) values ('SERTRALINE 50MG REORDER', '00049-4900-66', 100, '10', 50, 100, 1, 1, 1)");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "returnInventoryToolStripMenuItem_Click");
                RecorderInventoryReport form = Field<Panel>(window, "panelContainer").Controls.OfType<RecorderInventoryReport>().Single();
                Field<TabControl>(form, "tabSaleData").SelectedIndex = 1;
                DataGridView rol = Field<DataGridView>(form, "dgvROL");
                DataGridViewRow row = rol.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Drug Name"].Value.ToString() == "SERTRALINE 50MG REORDER");
                Assert.Equal("10 50 100", row.Cells["QOH"].Value + " " + row.Cells["MinQty"].Value + " " + row.Cells["OrderQty"].Value);
                Assert.DoesNotContain(rol.Columns.Cast<DataGridViewColumn>(), c => c.Visible && c.Name == "RecordID");
            }
        }

        [Fact]
        public void AuditSetsTheCountedQuantityAndItsDeleteUndoesIt()
        {
            string shelf = NewInventoryType("AUDITED");
            string drug = NewDrug("MORPHINE 15MG AUDIT", 3);
            Receive(drug, shelf, "40");

            using (Audit form = new Audit { openMode = "Audit", DrugId = drug, InventoryType = shelf })
            {
                form.txtDrug.TextBox1.Text = "MORPHINE 15MG AUDIT";
                Open(form);
                Assert.Equal("40", form.txtQtyInHand.Text);
                form.txtNewQtyinHand.textBox1.Text = "37";
                Set(form, "txtRemarks", "3 TABLETS BROKEN");
                Click(form, "btnSaveExit_Click");
                Assert.Equal("Qty in hand saved Successfully.", Messages.Last());
            }
            Assert.Equal(37m, OnHand(drug));
            Assert.Equal(37m, OfType(drug, shelf));
            DataRow audit = new BLL.InventoryUpdate().GetAllRecordNorcotic(drug).Tables[0].Rows[0];
            Assert.Equal("Audited", audit["Type"].ToString());
            Assert.Equal("Audited by ADMIN : 3 TABLETS BROKEN", audit["Particular"].ToString());
            Assert.Equal(3m, Convert.ToDecimal(audit["Qty Debited"]));

            InventoryAudit delete = new InventoryAudit { auditMode = "3", editRecordID = audit["RecordId"].ToString() };
            Assert.Equal("Success", delete.InsertAudit(delete));
            Assert.Equal(40m, OnHand(drug));
            Assert.Equal(40m, OfType(drug, shelf));
        }

        [Fact]
        public void TransferMovesQuantityBetweenInventoryTypesAndIsChangedAndUndone()
        {
            string shelf = NewInventoryType("FROMSHELF");
            string vault = NewInventoryType("TOVAULT");
            string drug = NewDrug("FENTANYL PATCH TRANSFER", 3);
            Receive(drug, shelf, "50");

            BLL.InventoryUpdate transfer = new BLL.InventoryUpdate { FromNDC = drug, ToNDC = drug, DrugNameFrom = "F", DrugNameTo = "F", Quantity = 10, openMode = "0",
                FromInventoryType = long.Parse(shelf), ToInventoryType = long.Parse(vault) };
            Assert.Equal("", transfer.TransferQtyDetail(transfer));
            Assert.Equal(40m, OfType(drug, shelf));
            Assert.Equal(10m, OfType(drug, vault));
            Assert.Equal(50m, OnHand(drug));

            DataTable rows = new BLL.Drug().SearchInventory(drug, "Transfered.Data");
            Assert.Equal(new[] { "From", "To" }, rows.Rows.Cast<DataRow>().Select(r => r["TransferType"].ToString()).OrderBy(t => t).ToArray());
            transfer.EditedRecordID = rows.Rows[0]["RecordID"].ToString();
            transfer.openMode = "1";
            transfer.Quantity = 4;
            Assert.Equal("", transfer.TransferQtyDetail(transfer));
            Assert.Equal(46m, OfType(drug, shelf));
            Assert.Equal(4m, OfType(drug, vault));

            transfer.openMode = "2";
            Assert.Equal("", transfer.TransferQtyDetail(transfer));
            Assert.Equal(50m, OfType(drug, shelf));
            Assert.Equal(0m, OfType(drug, vault));
            Assert.Equal(0, new BLL.Drug().SearchInventory(drug, "Transfered.Data").Rows.Count);
        }

        /// <summary>
        /// A new pharmacy with no vendor yet: Generate on Regular and Narcotic Inventory Management
        /// lists the drug's stock received (the vendor list's "Select" item stands for all vendors).
        /// </summary>
        [Fact]
        public void InventoryManagementListsTheStockWithNoVendorYet()
        {
            DB.SetData(new System.Data.SqlClient.SqlCommand("update rx_vendor set status = 2"));
            string drug = NewDrug("CODEINE 30MG NO VENDOR", 3);
            Receive(drug, NewInventoryType("NOVENDOR"), "25");
            Messages.Clear();
            foreach (Form form in new Form[] { new RegularInvMgmt(), new NarcoticInvMgmt() })
            {
                using (Open(form))
                {
                    Assert.Equal("Select", Field<ComboBox>(form, "cmbVendor").Text);
                    SearchCombo box = Field<SearchCombo>(form, "txtDrugName");
                    box.TextBox1.Text = "CODEINE 30MG NO VENDOR";
                    box.Tag = drug;
                    Click(form, "btnGenReport_Click_1");
                    Assert.Empty(Messages);
                    DataTable rows = (DataTable)Field<DataGridView>(form, "dgvList").DataSource;
                    Assert.Equal(25m, Convert.ToDecimal(rows.Select("Type = 'Purchased'").Single()["Qty Credited"]));
                }
            }
        }

        /// <summary>
        /// A C3 drug saved on the Drug File is regular stock, as both screens' drug pickers take it:
        /// Regular Inventory Management's Display lists it, Narcotic's Display All does not.
        /// </summary>
        [Fact]
        public void InventoryManagementListsADrugFileC3DrugAsRegularStock()
        {
            GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
            ClsGeneral.LoadDrug();
            using (GARLADOR.Drug form = Open(new GARLADOR.Drug()))
            {
                Click(form, "btnAdd_Click");
                Set(form, "txtDIDrugDesc", "TRAMADOL 50MG CLASS");
                Set(form, "txtDIProductID", "55555-0404-01");
                Field<ComboBox>(form, "cmbDIUnitOfMes").SelectedIndex = 1;
                Field<NumGARLADORCtrl>(form, "txtPackageSize").textBox1.Text = "100";
                Field<ComboBox>(form, "cmbDIDrugType").SelectedIndex = 1;
                Field<ComboBox>(form, "cmbDIControlClass").SelectedIndex = (int)Utils.DrugClass.C3;
                Field<ComboBox>(form, "cmbRifillExp").SelectedIndex = 1;
                Field<Button>(form, "btnDISave").Focus();
                Call(form, "btnDISave_Click", Field<Button>(form, "btnDISave"), EventArgs.Empty);
            }
            string drug = DB.GetData("select recordid from rx_drug where Drug_Name = 'TRAMADOL 50MG CLASS'").Rows[0][0].ToString();
            using (RegularInvMgmt form = Open(new RegularInvMgmt()))
            {
                SearchCombo box = Field<SearchCombo>(form, "txtDrug");
                box.TextBox1.Text = "TRAMADOL 50MG CLASS";
                box.Tag = drug;
                Click(form, "btnSearch_Click");
                Assert.Empty(Messages);
                Assert.Equal(drug, ((DataTable)Field<DataGridView>(form, "dgvAllList").DataSource).Rows.Cast<DataRow>().Single()["RecordId"].ToString());
            }
            using (NarcoticInvMgmt form = Open(new NarcoticInvMgmt()))
            {
                Click(form, "btnShowAll_Click_1");
                Assert.DoesNotContain(drug, Field<DataTable>(form, "dtNorotic").Rows.Cast<DataRow>().Select(r => r["RecordId"].ToString()));
            }
        }

        /// <summary>
        /// Wholesaler Invoice Import for a Cardinal vendor: an invoice line (fields in the import
        /// table's order, its size 2x100 EA) is kept with pack 2, size 100 and unit EA.
        /// </summary>
        [Fact]
        public void CardinalInvoiceLineIsImported()
        {
            string file = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(file, "4455667,00406-0552-01,3,2x100 EA,CARDINAL TEST DRUG,3.50");
            using (BelmeRix.Inventory.WholsellerInvoiceImport form = Open(new BelmeRix.Inventory.WholsellerInvoiceImport()))
            {
                form.ReadAndImportCardinalInvoice(file);
            }
            DataRow row = DB.GetData("select Pack, Size, UOM from sup_cardinalinvoiceimport where TradeName = 'CARDINAL TEST DRUG'").Rows[0];
            Assert.Equal("2.00 100.00 EA", row["Pack"] + " " + row["Size"] + " " + row["UOM"]);
        }

        /// <summary>
        /// Wholesaler Invoice Import for McKesson, opened from the main window: an invoice file in the
        /// shipped layout, with its header line, picked in the file dialog lists its two lines; Verify
        /// &amp; Update adds 2 x 100 to the stock of the known NDC's drug and adds the unknown NDC as a
        /// new drug holding its 3 x 30.
        /// </summary>
        [Fact]
        public void McKessonInvoiceLinesGoIntoTheDrugsStock()
        {
            Vendor vendor = new Vendor { VendorName = "MCKESSON", VendorAccNo = "MCK-1", Status = "1" };
            vendor.AddVendor(vendor);
            DB.GetData("insert into sup_setting (IsActive, issftp, VendorAccountNumber) values (1, 0, 'MCK-1')");
            string drug = DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Qty_In_Hand, Status) values ('ATENOLOL 25MG MCK', '00378021801', '10', 1); select convert(int, scope_identity())").Rows[0][0].ToString();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                BelmeRix.Inventory.WholsellerInvoiceImport form = PickMcKessonInvoice(window, vendor,
                    McKessonLine("123456", "9001", "00378021801", "1234567", "ATENOLOL 25MG MCK", "2", "EA", "100", "4.50"),
                    McKessonLine("123456", "9001", "00591040401", "7654321", "NEWDRUG 5MG MCK", "3", "EA", "30", "9.75"));
                DataGridView grid = Field<DataGridView>(form, "dgvInvoice");
                Assert.Equal(new[] { "ATENOLOL 25MG MCK 200", "NEWDRUG 5MG MCK 90" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["itemdescriptionbrand"].Value + " " + r.Cells["TotalQty"].Value));
                Click(form, "btnSelectAll_Click");
                Click(form, "btnUpdate_Click");
            }
            Assert.Equal(210m, OnHand(drug));
            Assert.Equal(90m, OnHand(DB.GetData("select recordid from rx_drug where NDC_ProductID = '00591040401'").Rows[0][0].ToString()));
        }

        /// <summary>
        /// A purchase of 2 x 100 imported through Wholesaler Invoice Import goes back to the vendor on
        /// Return Inventory, both opened from the main window's menu: the purchase picked shows the
        /// drug's 200 as QOH, and 50 returned as Expired, with no message but the success, lower its
        /// stock and its inventory type's to 150 and are kept as a Returned row.
        /// </summary>
        [Fact]
        public void AnImportedPurchaseIsReturnedOnReturnInventory()
        {
            NewInventoryType("IMPORTED");
            Vendor vendor = new Vendor { VendorName = "MCKESSON RETURNS", VendorAccNo = "MCK-2", Status = "1" };
            vendor.AddVendor(vendor);
            string drug = DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Qty_In_Hand, Status) values ('LOSARTAN 50MG MCK', '00093736501', '0', 1); select convert(int, scope_identity())").Rows[0][0].ToString();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                BelmeRix.Inventory.WholsellerInvoiceImport form = PickMcKessonInvoice(window, vendor, McKessonLine("123456", "9002", "00093736501", "2345678", "LOSARTAN 50MG MCK", "2", "EA", "100", "6.25"));
                Click(form, "btnSelectAll_Click");
                Click(form, "btnUpdate_Click");
                Click(window, "regularInventoryManagmentToolStripMenuItem_Click");
                Inventory.ReturnInventory returns = Field<Panel>(window, "panelContainer").Controls.OfType<Inventory.ReturnInventory>().Single();
                SearchCombo search = Field<SearchCombo>(returns, "txtDrugSearch");
                search.TextBox1.Text = "LOSARTAN 50MG MCK";
                search.Tag = drug;
                Click(returns, "btnSearch_Click");
                int shown = Messages.Count;
                Call(returns, "dgvDisplayPrint_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0));
                Assert.Equal("200", Field<TextBox>(returns, "txtQoh").Text);
                Field<NumGARLADORCtrl>(returns, "txtReturnQty").textBox1.Text = "50";
                Field<ComboBox>(returns, "cmbReason").Text = "Expired";
                Click(returns, "btnReturn_Click");
                Assert.Equal(new[] { "Qty Returned Successfully..!!" }, Messages.Skip(shown));
            }
            Assert.Equal(150m, OnHand(drug));
            Assert.Equal(150m, OfType(drug, DB.GetData("select InventoryType from rx_inventoryupdate where Type = 'Purchased' and drugid = " + drug).Rows[0][0].ToString()));
            Assert.Equal(50m, Convert.ToDecimal(DB.GetData("select QtyDebited from rx_inventoryupdate where Type = 'Returned' and drugid = " + drug).Rows[0][0]));
        }

        /// <summary>
        /// Wholesaler Invoice Import opened from the window's menu for the vendor, with a McKesson
        /// invoice file of a header line and the lines picked in its file dialog.
        /// </summary>
        static BelmeRix.Inventory.WholsellerInvoiceImport PickMcKessonInvoice(ProcessRx window, Vendor vendor, params string[] lines)
        {
            string file = System.IO.Path.Combine(System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "garlador-invoice-" + Guid.NewGuid().ToString("N"))).FullName, "invoice.txt");
            System.IO.File.WriteAllLines(file, new[] { McKessonLine("ACCOUNT", "INVOICE", "NDC", "ITEM", "DESCRIPTION", "QTY", "UM", "SIZE", "COST") }.Concat(lines));
            Call(window, "wholesalerInvoiceImportToolStripMenuItem_Click", window, EventArgs.Empty);
            BelmeRix.Inventory.WholsellerInvoiceImport form = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.Inventory.WholsellerInvoiceImport>().Single();
            Field<ComboBox>(form, "cmbVendor").SelectedValue = vendor.RecordId.ToString();
            // Mono's file dialog opens in the folder it was last left in, kept in the user's Mono
            // settings (one that is gone stops it with a message): the user browses to the invoice's.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue").Invoke(null, new object[] { "FileDialog", "LastFolder", System.IO.Path.GetDirectoryName(file) });
            AdminTests.WithDialog<Form>(d =>
            {
                Func<Control, Control[]> all = null;
                all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x))).ToArray();
                all(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                all(d).OfType<Button>().First(b => b.Text == "Open").PerformClick();
            }, () => Click(form, "btnInvoiceImport_Click"));
            return form;
        }

        /// <summary>A line of a McKesson invoice in the layout of sup_InvoiceImportFormat.</summary>
        static string McKessonLine(params string[] f)
        {
            return f[0].PadRight(7) + f[1].PadRight(11) + f[2].PadRight(12) + f[3].PadRight(8) + f[4].PadRight(31) + f[5].PadRight(6) + f[6].PadRight(3) + f[7].PadRight(7) + f[8].PadLeft(10);
        }

        /// <summary>
        /// Narcotic Inventory Management: a count of 37 entered on the Audit dialog (the box shows
        /// 37.00 once left) shows as 37.00 again when the audit's EDIT is opened.
        /// </summary>
        [Fact]
        public void NarcoticAuditEditShowsTheCountAsEntered()
        {
            string drug = NewDrug("OXYCODONE 10MG RECOUNT", 3);
            Receive(drug, NewInventoryType("RECOUNT"), "40");
            using (NarcoticInvMgmt form = Open(new NarcoticInvMgmt()))
            {
                Click(form, "btnShowAll_Click_1");
                DataGridView drugs = Field<DataGridView>(form, "dgvAllList");
                Call(form, "dgvAllList_CellClick", drugs, new DataGridViewCellEventArgs(1, drugs.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordId"].Value.ToString() == drug).Index));
                DataGridView ledger = Field<DataGridView>(form, "dgvList");
                Call(form, "dgvList_CellClick", ledger, new DataGridViewCellEventArgs(ledger.Columns["SNo"].Index, 0));
                AdminTests.WithDialog<Audit>(audit =>
                {
                    audit.txtNewQtyinHand.textBox1.Focus();
                    audit.txtNewQtyinHand.textBox1.Text = "37";
                    Field<TextBox>(audit, "txtRemarks").Focus();
                    Application.DoEvents();
                    Click(audit, "btnSaveExit_Click");
                }, () => Click(form, "btnAudit_Click"));
                int audited = ledger.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Type"].Value.ToString() == "Audited").Index;
                string shown = null;
                AdminTests.WithDialog<Audit>(audit =>
                {
                    shown = audit.txtNewQtyinHand.textBox1.Text;
                    Click(audit, "btnCancel_Click");
                }, () => Call(form, "dgvList_CellClick", ledger, new DataGridViewCellEventArgs(ledger.Columns["Action"].Index, audited)));
                Assert.Equal("37.00", shown);
            }
        }

        /// <summary>
        /// Order Inventory, signed in as the administrator: 2 packs of a drug queued for a vendor
        /// (the Qty box left, so it shows 2.00) and submitted go into the wholesaler's order file as
        /// the drug's item number and a four-digit quantity (0002), under that vendor's customer
        /// account number (another vendor, listed before it, has its own).
        /// </summary>
        [Fact]
        public void OrderInventorySendsTheQueuedQuantityAsFourDigits()
        {
            Vendor other = new Vendor { VendorName = "OTHER WHOLESALE", VendorAccNo = "OW-0", CustomerAccNo = "OTHER-CUST", Status = "1" };
            other.AddVendor(other);
            Vendor vendor = new Vendor { VendorName = "ORDER WHOLESALE", VendorAccNo = "OW-1", CustomerAccNo = "ORDER-CUST", Status = "1" };
            vendor.AddVendor(vendor);
            string drug = NewDrug("LISINOPRIL 10MG ORDER", 1);
            DB.SetData(new System.Data.SqlClient.SqlCommand("update rx_drug set McKessonItemNo = '1234567', Pkg_Size = 100 where recordid = " + drug));
            using (OrderProcessing form = Open(new OrderProcessing()))
            {
                Field<CheckBox>(form, "chkismanual").Checked = true;
                Field<ComboBox>(form, "cmbVendor").SelectedValue = vendor.RecordId.ToString();
                SearchCombo box = Field<SearchCombo>(form, "txtDrug");
                box.TextBox1.Text = "LISINOPRIL 10MG ORDER";
                box.Tag = drug;
                NumGARLADORCtrl qty = Field<NumGARLADORCtrl>(form, "txtCredited");
                qty.textBox1.Focus();
                qty.textBox1.Text = "2";
                Field<Button>(form, "btnAddToQue").Focus();
                Application.DoEvents();
                Assert.Equal("2.00", qty.textBox1.Text);
                Click(form, "btnGenReport_Click");
                Click(form, "btnSelectall_Click");
                Click(form, "btnSubmitOrder_Click");
            }
            Assert.Matches(@"^ACE0000000\+ORDER-CUST\+PONPZ\d{6}\+12345670002\+", System.IO.File.ReadAllText(Messages.First(m => m.EndsWith("MEDIS.ORD"))));
        }

        /// <summary>
        /// Order Inventory after order 40000 was submitted: a drug queued and submitted goes into
        /// the order file as order PONPZ040001 (an order number past 32767 failed every submit).
        /// </summary>
        [Fact]
        public void OrderInventorySubmitsPastOrder32767()
        {
            DB.GetData("set identity_insert rx_SubmitedOrder on; insert into rx_SubmitedOrder (recordid, PoOrderNo) values (40000, 'PONPZ040000'); set identity_insert rx_SubmitedOrder off");
            Vendor vendor = new Vendor { VendorName = "LATE WHOLESALE", VendorAccNo = "LW-1", CustomerAccNo = "LATE-CUST", Status = "1" };
            vendor.AddVendor(vendor);
            string drug = NewDrug("ATENOLOL 25MG ORDER", 1);
            DB.SetData(new System.Data.SqlClient.SqlCommand("update rx_drug set McKessonItemNo = '7654321', Pkg_Size = 100 where recordid = " + drug));
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "orderInventoryToolStripMenuItem_Click");
                OrderProcessing form = Field<Panel>(window, "panelContainer").Controls.OfType<OrderProcessing>().Single();
                Field<CheckBox>(form, "chkismanual").Checked = true;
                Field<ComboBox>(form, "cmbVendor").SelectedValue = vendor.RecordId.ToString();
                SearchCombo box = Field<SearchCombo>(form, "txtDrug");
                box.TextBox1.Text = "ATENOLOL 25MG ORDER";
                box.Tag = drug;
                Field<NumGARLADORCtrl>(form, "txtCredited").textBox1.Text = "1";
                Click(form, "btnGenReport_Click");
                Click(form, "btnSelectall_Click");
                Click(form, "btnSubmitOrder_Click");
            }
            Assert.StartsWith("ACE0000000+LATE-CUST+PONPZ040001+", System.IO.File.ReadAllText(Messages.First(m => m.EndsWith("MEDIS.ORD"))));
        }

        /// <summary>
        /// Send PO To Vendor uploads a pack size 100, quantity 2 order, its quantity changed to 3
        /// in the order list, to the vendor's FTP inbox; View Sent PO's drug list of that order
        /// shows 100 and 3, as sent.
        /// </summary>
        [Fact]
        public void ViewSentPOShowsThePackSizeAndQuantitySent()
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "garlador-po-" + Guid.NewGuid().ToString("N"));
            int[] ports;
            using (System.Diagnostics.Process ftp = SqlServerFixture.StartStandIn("FtpServer", 1, p => p[0] + " \"" + folder + "\" VENDOR SECRET", "listening", out ports))
            {
                try
                {
                    Vendor vendor = new Vendor { VendorName = "PO WHOLESALE", VendorAccNo = "PW-1", Status = "1" };
                    vendor.AddVendor(vendor);
                    DB.GetData("insert into sup_setting (CustomerAccountNumber, IsActive, issftp, VendorAccountNumber, VendorSFTPUrl, VendorSFTPLogin, VendorSFTPPassword, VendorSFTPSendingDir) values ('CUST-7', 1, 0, 'PW-1', '127.0.0.1:" + ports[0] + "', 'VENDOR', 'SECRET', 'inbox')");
                    string drug = NewDrug("METFORMIN 500MG PO", 1);
                    using (BelmeRix.Supplier form = Open(new BelmeRix.Supplier()))
                    {
                        Field<ComboBox>(form, "cmbVendor").SelectedValue = vendor.RecordId.ToString();
                        SearchCombo box = Field<SearchCombo>(form, "txtDrugName");
                        box.TextBox1.Text = "METFORMIN 500MG PO";
                        box.Tag = drug;
                        Set(form, "txtNDC", "00406055201");
                        Set(form, "txtItemNO", "7654321");
                        Set(form, "txtPkg_Size", "100");
                        Set(form, "txtPackToOrder", "2");
                        Click(form, "btnAdd_Click");
                        DataGridView list = Field<DataGridView>(form, "dgvFinalOrder");
                        list.CurrentCell = list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["DrugName"].Value.ToString() == "METFORMIN 500MG PO").Cells["OrdQty"];
                        list.BeginEdit(true);
                        list.EditingControl.Text = "3";
                        list.EndEdit();
                        Click(form, "btnSelectAll_Click");
                        Click(form, "btnSendReq_Click");
                    }
                    Assert.Contains(Messages, m => m.EndsWith("uploaded successfully to PO WHOLESALE."));
                    Assert.Contains("*3*EA***N4*00406055201*", System.IO.File.ReadAllText(System.IO.Directory.GetFiles(folder, "*.850", System.IO.SearchOption.AllDirectories).Single()));
                    using (BelmeRix.ViewSentPORequest form = Open(new BelmeRix.ViewSentPORequest()))
                    {
                        Click(form, "btnView_Click");
                        DataGridView sent = Field<DataGridView>(form, "dgvDetail");
                        string shown = null;
                        AdminTests.WithDialog<BelmeRix.RxTransmit.PODrugListPopup>(popup =>
                        {
                            DataGridViewRow row = Field<DataGridView>(popup, "dgvRefills").Rows[0];
                            shown = row.Cells["PkgSize"].Value + " " + row.Cells["OrderedQty"].Value;
                            popup.Close();
                        }, () => Call(form, "dgvDetail_CellClick", sent, new DataGridViewCellEventArgs(sent.Columns["VendorName"].Index, 0)));
                        Assert.Equal("100 3", shown);
                    }
                }
                finally
                {
                    ftp.Kill();
                }
            }
        }

        /// <summary>
        /// Send PO To Vendor, opened from the main window: two drugs added, the second's OrdQty
        /// edited and Return pressed (the list scrolls sideways), Select All, Send Order sends the
        /// order and leaves the list empty and painted, the main window open.
        /// </summary>
        [Fact]
        public void SendOrderFromAListScrolledSidewaysLeavesItEmpty()
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "garlador-po-" + Guid.NewGuid().ToString("N"));
            int[] ports;
            using (System.Diagnostics.Process ftp = SqlServerFixture.StartStandIn("FtpServer", 1, p => p[0] + " \"" + folder + "\" VENDOR SECRET", "listening", out ports))
            {
                try
                {
                    Vendor vendor = new Vendor { VendorName = "SIDEWAYS WHOLESALE", VendorAccNo = "SW-1", Status = "1" };
                    vendor.AddVendor(vendor);
                    DB.GetData("insert into sup_setting (CustomerAccountNumber, IsActive, issftp, VendorAccountNumber, VendorSFTPUrl, VendorSFTPLogin, VendorSFTPPassword, VendorSFTPSendingDir) values ('CUST-8', 1, 0, 'SW-1', '127.0.0.1:" + ports[0] + "', 'VENDOR', 'SECRET', 'inbox')");
                    GlobalVariables.DTRxMaster = DB.GetData("Select * from  Rx_Master WHERE status = 1 order by [type]");
                    using (ProcessRx window = new ProcessRx(0))
                    {
                        window.ProcessRx_Load_Once();
                        window.Show();
                        Click(window, "sendPOToolStripMenuItem_Click");
                        BelmeRix.Supplier form = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.Supplier>().Single();
                        Field<ComboBox>(form, "cmbVendor").SelectedValue = vendor.RecordId.ToString();
                        foreach (string name in new[] { "SIDEWAYS 10MG", "SIDEWAYS 20MG" })
                        {
                            SearchCombo box = Field<SearchCombo>(form, "txtDrugName");
                            box.TextBox1.Text = name;
                            box.Tag = NewDrug(name, 1);
                            Set(form, "txtNDC", name == "SIDEWAYS 10MG" ? "00406055301" : "00406055302");
                            Set(form, "txtItemNO", "7654322");
                            Set(form, "txtPkg_Size", "100");
                            Set(form, "txtPackToOrder", "2");
                            Click(form, "btnAdd_Click");
                        }
                        DataGridView list = Field<DataGridView>(form, "dgvFinalOrder");
                        list.Focus();
                        list.CurrentCell = list.Rows[1].Cells["OrdQty"];
                        list.BeginEdit(true);
                        list.EditingControl.Text = "3";
                        typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { Keys.Enter });
                        Application.DoEvents();
                        Click(form, "btnSelectAll_Click");
                        Click(form, "btnSendReq_Click");
                        Assert.Contains(Messages, m => m.EndsWith("uploaded successfully to SIDEWAYS WHOLESALE."));
                        Assert.Equal(0, list.Rows.Count);
                        using (System.Drawing.Bitmap shot = new System.Drawing.Bitmap(list.Width, list.Height))
                            list.DrawToBitmap(shot, new System.Drawing.Rectangle(System.Drawing.Point.Empty, list.Size));
                        Assert.True(window.Visible);
                    }
                }
                finally
                {
                    ftp.Kill();
                    DB.GetData("delete from sup_setting where VendorAccountNumber = 'SW-1'");
                }
            }
        }

        /// <summary>
        /// The transfer screen moves a narcotic's count only after the signed-in user's password: a
        /// wrong one is refused and, the dialog cancelled, nothing moves; the right one moves it.
        /// </summary>
        [Fact]
        public void TransferWaitsForThePasswordAndAWrongOneIsRefused()
        {
            string shelf = NewInventoryType("PWSHELF");
            string vault = NewInventoryType("PWVAULT");
            string drug = NewDrug("HYDROCODONE PASSWORD", 3);
            Receive(drug, shelf, "20");

            using (InventoryTransferRx form = Open(new InventoryTransferRx()))
            {
                Field<ComboBox>(form, "cmbFromInventoryType").SelectedValue = shelf;
                Field<ComboBox>(form, "cmbToInventoryType").SelectedValue = vault;
                foreach (string side in new[] { "From", "To" })
                {
                    SearchCombo box = Field<SearchCombo>(form, "txtTransfer" + side);
                    box.TextBox1.Text = "HYDROCODONE PASSWORD";
                    box.Tag = drug;
                    Call(form, "txtTransfer" + side + "_Leave", box, EventArgs.Empty);
                }
                Field<NumGARLADORCtrl>(form, "txtQty").textBox1.Text = "5";

                AnswerPassword(form, "WRONG", false);
                Assert.Contains("Invalid password.", Messages);
                Assert.Equal(20m, OfType(drug, shelf));

                AnswerPassword(form, "admin", true);
                Assert.Equal("Drug quantity transfered successfully", Messages.Last());
            }
            Assert.Equal(15m, OfType(drug, shelf));
            Assert.Equal(5m, OfType(drug, vault));
        }

        /// <summary>Clicks Transfer and answers the password dialog it shows; a refused answer is followed by Cancel.</summary>
        static void AnswerPassword(InventoryTransferRx form, string password, bool right)
        {
            bool answered = false;
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    Inventory.VerifyCredential dialog = Application.OpenForms.OfType<Inventory.VerifyCredential>().FirstOrDefault(f => f.Visible);
                    if (dialog == null)
                    {
                        return;
                    }
                    if (!answered)
                    {
                        answered = true;
                        dialog.txtPassword.Text = password;
                        Call(dialog, "btnVerify_Click", null, EventArgs.Empty);
                        if (right)
                        {
                            timer.Stop();
                        }
                    }
                    else
                    {
                        timer.Stop();
                        Call(dialog, "btnCancel_Click", null, EventArgs.Empty);
                    }
                };
                timer.Start();
                Call(form, "btnTransfer_Click", null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Return Inventory: after a return is changed (Edit Returned Inv, 50 to 30), the list
        /// shown is the drug's purchases again, and the purchase picked there starts a new return
        /// of 10, kept as a Returned row beside the first, the purchase left as received.
        /// </summary>
        [Fact]
        public void ReturnInventoryStartsANewReturnAfterAReturnIsChanged()
        {
            string drug = NewDrug("ATORVASTATIN 20MG RETURNS", 1);
            Receive(drug, NewInventoryType("RETURNS"), "100");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "regularInventoryManagmentToolStripMenuItem_Click");
                Inventory.ReturnInventory form = Field<Panel>(window, "panelContainer").Controls.OfType<Inventory.ReturnInventory>().Single();
                SearchCombo search = Field<SearchCombo>(form, "txtDrugSearch");
                search.TextBox1.Text = "ATORVASTATIN 20MG RETURNS";
                search.Tag = drug;
                foreach (string[] step in new[] { new[] { "btnSearch_Click", "50" }, new[] { "btnEditReturned_Click", "30" }, new[] { null, "10" } })
                {
                    if (step[0] != null)
                        Click(form, step[0]);
                    Call(form, "dgvDisplayPrint_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0));
                    Field<NumGARLADORCtrl>(form, "txtReturnQty").textBox1.Text = step[1];
                    Field<ComboBox>(form, "cmbReason").Text = "Expired";
                    Click(form, "btnReturn_Click");
                }
                Assert.Equal("&Return Inv", Field<Button>(form, "btnReturn").Text);
            }
            Assert.Equal(new[] { "Purchased 0.00", "Returned 30.00", "Returned 10.00" }, DB.GetData("select Type, QtyDebited from rx_inventoryupdate where drugid = " + drug + " order by recordid").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
            Assert.Equal(60m, OnHand(drug));
        }

        /// <summary>
        /// Signed in as a technician whose right on a screen (its right id) is read-only, for the
        /// steps given.
        /// </summary>
        static void AsReadOnlyUser(string userId, string right, Action steps)
        {
            Admins tech = new Admins { UserID = userId, Rph_Initials = userId, FirstName = "RITA", LastName = "READER", UserType = (int)Utils.NewUserType.TECH, Status = "1", Pass = "pass88", AccesCode = "7" + right };
            Assert.Equal(Utils.Result.SUCCESS.ToString(), tech.Add(tech));
            GlobalVariables.LoggedInUserID = GlobalVariables.UserRID = DB.GetData("select RecordID from rx_user where UserID = '" + userId + "'").Rows[0][0].ToString();
            GlobalVariables.UserId = userId;
            DB.GetData("insert into rx_userrights (RightID, Rights, UserID) values (" + right + ", 'ReadOnly', " + GlobalVariables.UserRID + ")");
            try
            {
                steps();
            }
            finally
            {
                GlobalVariables.LoggedInUserID = "admin";
                GlobalVariables.UserId = "ADMIN";
                GlobalVariables.UserRID = DB.GetData("select RecordID from rx_user where UserID = 'admin'").Rows[0][0].ToString();
            }
        }

        /// <summary>
        /// Return Inventory, as a technician whose right on it is read-only: a return of 50 made
        /// earlier and opened from Edit Returned Inv shows its Delete, but he cannot press it, as he
        /// cannot press Return.
        /// </summary>
        [Fact]
        public void ReturnInventoryLetsAReadOnlyUserDeleteNoReturn()
        {
            string drug = NewDrug("LISINOPRIL 10MG READONLY", 1);
            Receive(drug, NewInventoryType("READRETURN"), "100");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "regularInventoryManagmentToolStripMenuItem_Click");
                Inventory.ReturnInventory form = Field<Panel>(window, "panelContainer").Controls.OfType<Inventory.ReturnInventory>().Single();
                SearchCombo search = Field<SearchCombo>(form, "txtDrugSearch");
                search.TextBox1.Text = "LISINOPRIL 10MG READONLY";
                search.Tag = drug;
                Click(form, "btnSearch_Click");
                Call(form, "dgvDisplayPrint_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0));
                Field<NumGARLADORCtrl>(form, "txtReturnQty").textBox1.Text = "50";
                Field<ComboBox>(form, "cmbReason").Text = "Expired";
                Click(form, "btnReturn_Click");
            }
            AsReadOnlyUser("RORET", "172", () =>
            {
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Click(window, "regularInventoryManagmentToolStripMenuItem_Click");
                    Inventory.ReturnInventory form = Field<Panel>(window, "panelContainer").Controls.OfType<Inventory.ReturnInventory>().Single();
                    SearchCombo search = Field<SearchCombo>(form, "txtDrugSearch");
                    search.TextBox1.Text = "LISINOPRIL 10MG READONLY";
                    search.Tag = drug;
                    Click(form, "btnEditReturned_Click");
                    Call(form, "dgvDisplayPrint_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0));
                    Assert.True(Field<Button>(form, "btnDelete").Visible);
                    Assert.False(Field<Button>(form, "btnReturn").Enabled);
                    Assert.False(Field<Button>(form, "btnDelete").Enabled);
                }
            });
            Assert.Equal(50m, OnHand(drug));
        }

        /// <summary>
        /// Inventory Update, as a technician whose right on it is read-only: a purchase opened
        /// from the list of the drug's purchases cannot be deleted, as it cannot be saved.
        /// </summary>
        [Fact]
        public void InventoryUpdateLetsAReadOnlyUserDeleteNoPurchase()
        {
            string drug = NewDrug("LOSARTAN 25MG READONLY", 1);
            Receive(drug, NewInventoryType("READPURCHASE"), "100");
            AsReadOnlyUser("ROINV", "27", () =>
            {
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Click(window, "tlstripMenuVendorFile_Click");
                    GARLADOR.InventoryUpdate form = Field<Panel>(window, "panelContainer").Controls.OfType<GARLADOR.InventoryUpdate>().Single();
                    Click(form, "btnDisplay_Click");
                    SearchCombo search = Field<SearchCombo>(form, "txtDrugSearch");
                    search.TextBox1.Text = "LOSARTAN 25MG READONLY";
                    search.Tag = drug;
                    Click(form, "btnSearch_Click");
                    Call(form, "dgvSearch_CellClick", null, new DataGridViewCellEventArgs(1, 0));
                    Assert.Equal("100.00", Field<NumGARLADORCtrl>(form, "txtCredited").textBox1.Text);
                    Assert.False(Field<Button>(form, "btnSave").Enabled);
                    Assert.False(Field<Button>(form, "btnDelete").Enabled);
                }
            });
        }

        /// <summary>
        /// Inventory Update, after a purchase is saved: a drug name typed but not picked from the
        /// drug list is refused as an invalid drug, and no purchase is kept for it.
        /// </summary>
        [Fact]
        public void InventoryUpdateRefusesADrugNameNotPicked()
        {
            string shelf = NewInventoryType("UNPICKED");
            string drug = NewDrug("AMLODIPINE 5MG PICKED", 1);
            Vendor vendor = new Vendor { VendorName = "PICKED WHOLESALE", VendorAccNo = "PK-1", Status = "1" };
            vendor.AddVendor(vendor);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuVendorFile_Click");
                GARLADOR.InventoryUpdate form = Field<Panel>(window, "panelContainer").Controls.OfType<GARLADOR.InventoryUpdate>().Single();
                foreach (string[] typed in new[] { new[] { "AMLODIPINE 5MG PICKED", drug }, new[] { "AMLODIPINE 5MG TYPED", "" } })
                {
                    SearchCombo box = Field<SearchCombo>(form, "txtDrugName");
                    box.TextBox1.Text = typed[0];
                    box.Tag = typed[1];
                    Call(form, "txtDrugName_Leave", null, EventArgs.Empty);
                    Field<ComboBox>(form, "cmbVendor").SelectedValue = vendor.RecordId.ToString();
                    Set(form, "txtInvoiceNo", "INV-PK");
                    Field<NumGARLADORCtrl>(form, "txtCredited").textBox1.Text = "10";
                    Field<NumGARLADORCtrl>(form, "txtAcqCost").textBox1.Text = "2.00";
                    Field<ComboBox>(form, "cmbInventoryType").SelectedValue = shelf;
                    Click(form, "btnSave_Click_1");
                }
                Assert.Equal("Invalid drug name", Messages.Last());
            }
            Assert.Equal(0, DB.GetData("select count(*) from rx_inventoryupdate where DrugName = 'AMLODIPINE 5MG TYPED'").Rows[0][0]);
        }

        /// <summary>
        /// Order Inventory: Add to Queue with a drug name typed but not picked from the drug list
        /// says Invalid Drug, and nothing is queued for the vendor.
        /// </summary>
        [Fact]
        public void OrderInventoryRefusesADrugNameNotPicked()
        {
            Vendor vendor = new Vendor { VendorName = "QUEUE WHOLESALE", VendorAccNo = "QW-1", CustomerAccNo = "QUEUE-CUST", Status = "1" };
            vendor.AddVendor(vendor);
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "orderInventoryToolStripMenuItem_Click");
                OrderProcessing form = Field<Panel>(window, "panelContainer").Controls.OfType<OrderProcessing>().Single();
                Field<CheckBox>(form, "chkismanual").Checked = true;
                Field<ComboBox>(form, "cmbVendor").SelectedValue = vendor.RecordId.ToString();
                SearchCombo box = Field<SearchCombo>(form, "txtDrug");
                box.TextBox1.Text = "NO SUCH DRUG 10MG";
                box.Tag = "";
                Field<NumGARLADORCtrl>(form, "txtCredited").textBox1.Text = "2";
                Messages.Clear();
                Click(form, "btnGenReport_Click");
                Assert.Equal(new[] { "Invalid Drug..!!" }, Messages);
            }
            Assert.Equal(0, DB.GetData("select count(*) from rx_orderque where vendorid = " + vendor.RecordId).Rows[0][0]);
        }

        /// <summary>
        /// Transfer Drug Quantity: 15 of 20 moved from one inventory type to another, then found
        /// with Edit and Search, opened and changed to 10, is saved (the password given): 10 are
        /// left in each type, where the edit was refused as more than the 5 still on hand.
        /// </summary>
        [Fact]
        public void TransferIsChangedToLessOnTheTransferScreen()
        {
            string shelf = NewInventoryType("EDITSHELF");
            string vault = NewInventoryType("EDITVAULT");
            string drug = NewDrug("OXYCODONE 10MG TRANSFER EDIT", 3);
            Receive(drug, shelf, "20");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "transferDrugQuantityToolStripMenuItem_Click");
                InventoryTransferRx form = Field<Panel>(window, "panelContainer").Controls.OfType<InventoryTransferRx>().Single();
                Field<ComboBox>(form, "cmbFromInventoryType").SelectedValue = shelf;
                Field<ComboBox>(form, "cmbToInventoryType").SelectedValue = vault;
                foreach (string side in new[] { "From", "To" })
                {
                    SearchCombo box = Field<SearchCombo>(form, "txtTransfer" + side);
                    box.TextBox1.Text = "OXYCODONE 10MG TRANSFER EDIT";
                    box.Tag = drug;
                    Call(form, "txtTransfer" + side + "_Leave", box, EventArgs.Empty);
                }
                Field<NumGARLADORCtrl>(form, "txtQty").textBox1.Text = "15";
                AnswerPassword(form, "admin", true);

                Click(form, "btnEdit_Click");
                SearchCombo search = Field<SearchCombo>(form, "txtSearchDrug");
                search.TextBox1.Text = "OXYCODONE 10MG TRANSFER EDIT";
                search.Tag = drug;
                Click(form, "btnSearch_Click");
                DataGridView list = Field<DataGridView>(form, "dgvDisplayPrint");
                int row = list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["TransferType"].Value.ToString() == "To").Index;
                Call(form, "dgvDisplayPrint_CellContentClick", list, new DataGridViewCellEventArgs(1, row));
                Field<NumGARLADORCtrl>(form, "txtQty").textBox1.Text = "10";
                AnswerPassword(form, "admin", true);
                Assert.Equal("Drug quantity transfered Updated successfully", Messages.Last());
            }
            Assert.Equal(10m, OfType(drug, shelf));
            Assert.Equal(10m, OfType(drug, vault));
        }

        /// <summary>
        /// Regular and Narcotic Inventory Management: a drug opened from the list, then another
        /// drug typed in the ledger's drug box and Generate pressed, a row of that ledger ticked
        /// and Audit counted as 37: the count goes to the drug of the ledger shown (40 to 37), the
        /// drug opened before keeps its 40.
        /// </summary>
        [Fact]
        public void InventoryManagementAuditsTheDrugOfTheLedgerShown()
        {
            foreach (string[] screen in new[] { new[] { "tlstripMenuRecorderReport_Click", "btnShowAll_Click", "1", "REGULAR" }, new[] { "tlstripMenuMarcoticInventoryManagement_Click", "btnShowAll_Click_1", "3", "NARCOTIC" } })
            {
                string shelf = NewInventoryType("LEDGER" + screen[3]);
                string first = NewDrug("FIRST " + screen[3] + " LEDGER", int.Parse(screen[2]));
                string shown = NewDrug("SHOWN " + screen[3] + " LEDGER", int.Parse(screen[2]));
                Receive(first, shelf, "40");
                Receive(shown, shelf, "40");
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Click(window, screen[0]);
                    Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single(f => f is RegularInvMgmt || f is NarcoticInvMgmt);
                    Click(form, screen[1]);
                    DataGridView drugs = Field<DataGridView>(form, "dgvAllList");
                    Call(form, "dgvAllList_CellClick", drugs, new DataGridViewCellEventArgs(1, drugs.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordId"].Value.ToString() == first).Index));
                    SearchCombo box = Field<SearchCombo>(form, "txtDrugName");
                    box.TextBox1.Text = "SHOWN " + screen[3] + " LEDGER";
                    box.Tag = shown;
                    Click(form, "btnGenReport_Click_1");
                    DataGridView ledger = Field<DataGridView>(form, "dgvList");
                    Call(form, "dgvList_CellClick", ledger, new DataGridViewCellEventArgs(ledger.Columns["SNo"].Index, 0));
                    AdminTests.WithDialog<Audit>(audit =>
                    {
                        audit.txtNewQtyinHand.textBox1.Focus();
                        audit.txtNewQtyinHand.textBox1.Text = "37";
                        Field<TextBox>(audit, "txtRemarks").Focus();
                        Application.DoEvents();
                        Click(audit, "btnSaveExit_Click");
                    }, () => Click(form, "btnAudit_Click"));
                }
                Assert.Equal(37m, OnHand(shown));
                Assert.Equal(40m, OnHand(first));
            }
        }

        /// <summary>
        /// Regular and Narcotic Inventory Management, opened from the main window: a drug opened
        /// from Show All's list, a vendor picked and Generate pressed, Close, and another drug
        /// opened from the list: its ledger shows Qty Rem with the vendor box back on Select; it
        /// was hidden, the ledger laid out while the earlier vendor was still picked.
        /// </summary>
        [Fact]
        public void InventoryManagementShowsQtyRemOfADrugOpenedAfterAVendorsLedger()
        {
            Vendor vendor = new Vendor { VendorName = "LEDGER VENDOR", VendorAccNo = "LED-VEN", Status = "1" };
            vendor.AddVendor(vendor);
            foreach (string[] screen in new[] { new[] { "tlstripMenuRecorderReport_Click", "btnShowAll_Click", "1", "REGULAR", "Close_Click_1" }, new[] { "tlstripMenuMarcoticInventoryManagement_Click", "btnShowAll_Click_1", "3", "NARCOTIC", "button1_Click" } })
            {
                string shelf = NewInventoryType("VENDOR" + screen[3]);
                string first = NewDrug("FIRST VENDOR " + screen[3], int.Parse(screen[2]));
                string next = NewDrug("NEXT VENDOR " + screen[3], int.Parse(screen[2]));
                Receive(first, shelf, "20");
                Receive(next, shelf, "30");
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Click(window, screen[0]);
                    Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single(f => f is RegularInvMgmt || f is NarcoticInvMgmt);
                    Click(form, screen[1]);
                    DataGridView drugs = Field<DataGridView>(form, "dgvAllList");
                    Call(form, "dgvAllList_CellClick", drugs, new DataGridViewCellEventArgs(1, drugs.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordId"].Value.ToString() == first).Index));
                    ComboBox vendors = Field<ComboBox>(form, "cmbVendor");
                    vendors.SelectedIndex = vendors.FindStringExact("LEDGER VENDOR");
                    Click(form, "btnGenReport_Click_1");
                    Click(form, screen[4]);
                    Call(form, "dgvAllList_CellClick", drugs, new DataGridViewCellEventArgs(1, drugs.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordId"].Value.ToString() == next).Index));
                    Assert.Equal("Select", vendors.Text);
                    Assert.True(Field<DataGridView>(form, "dgvList").Columns["Qty Rem"].Visible);
                }
            }
        }

        /// <summary>
        /// Reorder Inventory Management, ROL Data tab: Print with one column picked previews the
        /// list of drugs below their minimum, and afterwards the list shows all its columns again
        /// (Print and its preview as in ReportsTests.GridPrintoutsDrawTheirPage); they stayed
        /// hidden but the one picked.
        /// </summary>
        [Fact]
        public void ReorderListHasItsColumnsAgainAfterItsPrint()
        {
            DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Pkg_Size, Qty_In_Hand, Min_Qty_On_Hand, MaxQtyOnHand, Control_Class, Status, Active_Drug) values ('PAROXETINE 20MG REORDER PRINT', '00029-3210-13', 30, '5', 60, 90, 1, 1, 1)");
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "returnInventoryToolStripMenuItem_Click");
                RecorderInventoryReport form = Field<Panel>(window, "panelContainer").Controls.OfType<RecorderInventoryReport>().Single();
                Field<TabControl>(form, "tabSaleData").SelectedIndex = 1;
                typeof(ReportsTests).GetMethod("PrintsItsGrid", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { form, "btnPrintReport_Click", "dgvROL" });
            }
        }

        /// <summary>
        /// Regular and Narcotic Inventory Management: a drug found with Display and the list
        /// printed (its printer chosen before) prints that drug; the report had no rows, or the
        /// list of the last Display All.
        /// </summary>
        [Fact]
        public void InventoryManagementPrintsTheDrugDisplayed()
        {
            foreach (string[] screen in new[] { new[] { "tlstripMenuRecorderReport_Click", "btnSearch_Click", "1", "REGULAR" }, new[] { "tlstripMenuMarcoticInventoryManagement_Click", "btnSearch_Click_1", "3", "NARCOTIC" } })
            {
                string drug = NewDrug(screen[3] + " DISPLAYED PRINT", int.Parse(screen[2]));
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Click(window, screen[0]);
                    Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single(f => f is RegularInvMgmt || f is NarcoticInvMgmt);
                    SearchCombo box = Field<SearchCombo>(form, "txtDrug");
                    box.TextBox1.Text = screen[3] + " DISPLAYED PRINT";
                    box.Tag = drug;
                    Click(form, screen[1]);
                    // the printer already chosen, as after the first print
                    form.GetType().GetField("PrinterName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, "OFFICE");
                    Click(form, "btnPrint_Click");
                    object report = Field<object>(form, "crReportDocument");
                    DataSet printed = (DataSet)report.GetType().GetProperty("Data", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(report);
                    Assert.Equal(new[] { screen[3] + " DISPLAYED PRINT" }, printed.Tables[0].Rows.Cast<DataRow>().Select(r => r["Drug Name"].ToString()));
                }
            }
        }

        /// <summary>
        /// Narcotic Inventory Management: after an audited row of a drug's ledger is clicked, a
        /// narcotic typed in the ledger's drug box is still offered in its drug list; only the
        /// other drugs were offered.
        /// </summary>
        [Fact]
        public void NarcoticDrugBoxOffersNarcoticsAfterAnAuditedRowIsClicked()
        {
            string shelf = NewInventoryType("AUDITROW");
            string drug = NewDrug("METHADONE 10MG AUDITED ROW", 3);
            Receive(drug, shelf, "40");
            InventoryAudit audit = new InventoryAudit { DrudName = drug, UserName = "ADMIN", NewQtyInHand = 38, InventoryType = shelf };
            Assert.Equal("Success", audit.InsertAudit(audit));
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuMarcoticInventoryManagement_Click");
                NarcoticInvMgmt form = Field<Panel>(window, "panelContainer").Controls.OfType<NarcoticInvMgmt>().Single();
                Click(form, "btnShowAll_Click_1");
                DataGridView drugs = Field<DataGridView>(form, "dgvAllList");
                Call(form, "dgvAllList_CellClick", drugs, new DataGridViewCellEventArgs(1, drugs.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RecordId"].Value.ToString() == drug).Index));
                DataGridView ledger = Field<DataGridView>(form, "dgvList");
                int audited = ledger.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Type"].Value.ToString() == "Audited").Index;
                Call(form, "dgvList_CellClick", ledger, new DataGridViewCellEventArgs(ledger.Columns["SNo"].Index, audited));
                Field<SearchCombo>(form, "txtDrugName").TextBox1.Text = "METHADONE 10MG AUDITED";
                Assert.Contains(Field<DataGridView>(form, "DGVsearchDrug").Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == "METHADONE 10MG AUDITED ROW"));
            }
        }

        /// <summary>
        /// Wholesaler Invoice Import for McKesson, opened from the main window: of an invoice of two
        /// known drugs, one line ticked and Verify &amp; Update (the other left, the list of remaining
        /// lines shown), then Invoice History, Cancel, the other line ticked and Verify &amp; Update
        /// again: that drug's stock rises by its line too.
        /// </summary>
        [Fact]
        public void WholesalerImportTakesTheLineTickedAfterTheRemainingListIsLeft()
        {
            Vendor vendor = new Vendor { VendorName = "MCKESSON SEQ", VendorAccNo = "MCK-SEQ", Status = "1" };
            vendor.AddVendor(vendor);
            string first = DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Qty_In_Hand, Status) values ('SEQFIRST 10MG MCK', '00378990101', '10', 1); select convert(int, scope_identity())").Rows[0][0].ToString();
            string second = DB.GetData("insert into rx_drug (Drug_Name, NDC_ProductID, Qty_In_Hand, Status) values ('SEQSECOND 20MG MCK', '00378990202', '10', 1); select convert(int, scope_identity())").Rows[0][0].ToString();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                BelmeRix.Inventory.WholsellerInvoiceImport form = PickMcKessonInvoice(window, vendor,
                    McKessonLine("123456", "9101", "00378990101", "3334445", "SEQFIRST 10MG MCK", "1", "EA", "50", "2.00"),
                    McKessonLine("123456", "9101", "00378990202", "5556667", "SEQSECOND 20MG MCK", "1", "EA", "40", "3.00"));
                DataGridView grid = Field<DataGridView>(form, "dgvInvoice");
                grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["itemdescriptionbrand"].Value.ToString() == "SEQFIRST 10MG MCK").Cells["Select"].Value = true;
                Click(form, "btnUpdate_Click");
                Assert.Equal(60m, OnHand(first));
                Click(form, "btnHistory_Click");
                Click(form, "button6_Click");
                grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["itemdescriptionbrand"].Value.ToString() == "SEQSECOND 20MG MCK").Cells["Select"].Value = true;
                Click(form, "btnUpdate_Click");
            }
            Assert.Equal(50m, OnHand(second));
        }

        /// <summary>
        /// Delivery Log > Delivery Agent Master and Delivery Driver Master, opened from the main
        /// window: an entry saved, Display of its name lists it, Display of a name none has says
        /// Record Not Found, and Export then finds no record; it wrote the earlier, no longer
        /// shown list.
        /// </summary>
        [Fact]
        public void AgentAndDriverMasterExportNoListAfterASearchThatFindsNothing()
        {
            foreach (string[] screen in new[] { new[] { "deliveryAgentMasterToolStripMenuItem_Click", "RX_Agent" }, new[] { "tlstripMenuDeliveryPrescription_Click", "RX_DeliveryDriver" } })
            {
                try
                {
                    using (ProcessRx window = new ProcessRx(0))
                    {
                        window.ProcessRx_Load_Once();
                        window.Show();
                        Click(window, screen[0]);
                        Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single(f => f is AgentMaster || f is DeliveryDriver);
                        Set(form, "txtDriverName", "STALEXPORT " + screen[1]);
                        Click(form, "btnSave_Click");
                        Click(form, "btnDesplay_Click");
                        Set(form, "txtSearch", "STALEXPORT");
                        Click(form, "btnDisplay_Click_1");
                        Assert.Equal(1, Field<DataGridView>(form, "dgvDriverList").Rows.Count);
                        Set(form, "txtSearch", "STALEXPORT NONE");
                        Click(form, "btnDisplay_Click_1");
                        Click(form, "btnExport_Click");
                        Assert.Equal(new[] { "Record Not Found", "No Record Found..!!" }, Messages.Skip(Messages.Count - 2));
                    }
                }
                finally
                {
                    DB.GetData("delete from " + screen[1] + " where DriverName like 'STALEXPORT%'");
                }
            }
        }

        /// <summary>
        /// Regular and Narcotic Inventory Management, opened from the main window: Display of a
        /// drug of the screen's class lists it, Display of a drug of the other class says not
        /// found, and Print then says no record is shown; it printed the earlier drug's list.
        /// </summary>
        [Fact]
        public void InventoryManagementPrintsNoDrugAfterADisplayThatFindsNone()
        {
            foreach (string[] screen in new[] { new[] { "tlstripMenuRecorderReport_Click", "btnSearch_Click", "1", "3", "Record Not Display..!!" }, new[] { "tlstripMenuMarcoticInventoryManagement_Click", "btnSearch_Click_1", "3", "1", "Record not display." } })
            {
                string shown = NewDrug("EMPTYDISPLAY SHOWN " + screen[2], int.Parse(screen[2]));
                string other = NewDrug("EMPTYDISPLAY OTHER " + screen[3], int.Parse(screen[3]));
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Click(window, screen[0]);
                    Form form = Field<Panel>(window, "panelContainer").Controls.OfType<Form>().Single(f => f is RegularInvMgmt || f is NarcoticInvMgmt);
                    SearchCombo box = Field<SearchCombo>(form, "txtDrug");
                    box.TextBox1.Text = "EMPTYDISPLAY SHOWN " + screen[2];
                    box.Tag = shown;
                    Click(form, screen[1]);
                    box.TextBox1.Text = "EMPTYDISPLAY OTHER " + screen[3];
                    box.Tag = other;
                    Click(form, screen[1]);
                    form.GetType().GetField("PrinterName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, "OFFICE");
                    Click(form, "btnPrint_Click");
                    Assert.Equal(screen[4], Messages.Last());
                }
            }
        }

        /// <summary>
        /// Inventory Type Master, opened from the main window: an inactive type picked from
        /// Display All (Active unticked), then Add and a new type saved: the new type is active;
        /// it was saved inactive, the Active box of the type looked at before kept.
        /// </summary>
        [Fact]
        public void InventoryTypeAddedAfterAnInactiveOneIsActive()
        {
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "inventoryTypeMasterToolStripMenuItem_Click");
                BelmeRix.Inventory.InventoryType form = Field<Panel>(window, "panelContainer").Controls.OfType<BelmeRix.Inventory.InventoryType>().Single();
                Set(form, "txtInventoryType", "SHELVED");
                Field<CheckBox>(form, "chkStatus").Checked = false;
                Click(form, "btnSave_Click");
                Click(form, "btnDisplayAll_Click");
                DataGridView list = Field<DataGridView>(form, "grdListAll");
                Call(form, "grdListAll_CellClick", list, new DataGridViewCellEventArgs(1, list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["InvType"].Value.ToString() == "SHELVED").Index));
                Assert.False(Field<CheckBox>(form, "chkStatus").Checked);
                Click(form, "btnAdd_Click");
                Set(form, "txtInventoryType", "UNSHELVED");
                Click(form, "btnSave_Click");
            }
            Assert.Equal("1", DB.GetData("select status from rx_inventorytype where InvType = 'UNSHELVED'").Rows[0][0].ToString());
        }

        /// <summary>
        /// Recon > Payment Reconciliation, opened from the main window: with a plan picked,
        /// Generate lists the paid Rx of that plan only; the plan box emptied and Generate again
        /// lists the paid Rx of both plans; it still listed the plan picked before.
        /// </summary>
        [Fact]
        public void PaymentReconciliationListsEveryPlanAfterThePlanBoxIsEmptied()
        {
            string[] rxs = { ClaimScreensTests.QueuedRx("RECONPLANA"), ClaimScreensTests.QueuedRx("RECONPLANB") };
            foreach (string rx in rxs)
            {
                Assert.True(new Rxprocessing().ChangeRxStatus("1", rx, "3", "10.00", "37.75", "2.25", "35.50", "1"));
            }
            string plan = DB.GetData("select ip.Plan_ID from rx_process p inner join rx_insuranceplan ip on ip.recordid = p.InsurancePlanID where p.recordid = " + rxs[0]).Rows[0][0].ToString();
            using (ProcessRx window = new ProcessRx(0))
            {
                window.ProcessRx_Load_Once();
                window.Show();
                Click(window, "tlstripMenuPaymentReconcillation_Click");
                PaymentReconciliation form = Field<Panel>(window, "panelContainer").Controls.OfType<PaymentReconciliation>().Single();
                SearchCombo box = Field<SearchCombo>(form, "txtPlan");
                box.TextBox1.Text = "QPL";
                box.Tag = plan;
                Click(form, "btnGenReport_Click");
                DataGridView list = Field<DataGridView>(form, "dgvSearch");
                Assert.Equal(new[] { rxs[0] }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["RxID"].Value.ToString()).Where(rxs.Contains));
                box.TextBox1.Text = "";
                Click(form, "btnGenReport_Click");
                Assert.Equal(rxs, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["RxID"].Value.ToString()).Where(rxs.Contains));
            }
        }

        /// <summary>
        /// LTC > Form Master, opened from the main window: a form saved, found with its name,
        /// picked, renamed and saved: the list shown after the update (and printed from it) has
        /// the new name; it still showed the name before.
        /// </summary>
        [Fact]
        public void FormMasterListShowsTheNameAFormWasRenamedTo()
        {
            try
            {
                using (ProcessRx window = new ProcessRx(0))
                {
                    window.ProcessRx_Load_Once();
                    window.Show();
                    Click(window, "tlstripMenuNursingHomeFromManager_Click");
                    NursingHomeFormManager form = Field<Panel>(window, "panelContainer").Controls.OfType<NursingHomeFormManager>().Single();
                    Set(form, "txtFormName", "RENAMING MAR");
                    Click(form, "btnSave_Click_1");
                    Click(form, "btnDesplay_Click");
                    Set(form, "txtSearchFormName", "RENAMING");
                    Click(form, "btnsearchiconSearch_Click");
                    DataGridView list = Field<DataGridView>(form, "grdListAll");
                    ClickCell(list, "Form Name", 0);
                    Set(form, "txtFormName", "RENAMING MAR TWO");
                    Click(form, "btnSave_Click_1");
                    Assert.Equal("Form updated successfully.", Messages.Last());
                    Assert.Equal(new[] { "RENAMING MAR TWO" }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Form Name"].Value.ToString()));
                }
            }
            finally
            {
                DB.GetData("delete from RX_FormType where Name like 'RENAMING MAR%'");
            }
        }

        /// <summary>
        /// Wholesaler Invoice Import for a Cardinal vendor: an invoice line whose size is written
        /// with a capital X (2X100 EA) is kept with pack 2, size 100 and unit EA (it was not
        /// imported at all).
        /// </summary>
        [Fact]
        public void CardinalInvoiceLineWithACapitalXSizeIsImported()
        {
            string file = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(file, "4455668,00406-0553-01,3,2X100 EA,CARDINAL CAPITAL DRUG,3.50");
            using (BelmeRix.Inventory.WholsellerInvoiceImport form = Open(new BelmeRix.Inventory.WholsellerInvoiceImport()))
            {
                form.ReadAndImportCardinalInvoice(file);
            }
            DataTable rows = DB.GetData("select Pack, Size, UOM from sup_cardinalinvoiceimport where TradeName = 'CARDINAL CAPITAL DRUG'");
            Assert.Equal(new[] { "2.00 100.00 EA" }, rows.Rows.Cast<DataRow>().Select(r => r["Pack"] + " " + r["Size"] + " " + r["UOM"]));
        }
    }
}
