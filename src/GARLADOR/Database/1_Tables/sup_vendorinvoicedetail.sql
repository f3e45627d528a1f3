CREATE TABLE dbo.sup_vendorinvoicedetail
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    CustomerAccountNumber varchar(255) NULL,
    DrugName varchar(255) NULL,
    InvoiceAmount1 varchar(255) NULL,
    invoiceddate varchar(20) NULL,
    InvoiceNumber varchar(255) NULL,
    IsUpdated bit NULL,
    itemtype varchar(255) NULL,
    NDC varchar(20) NULL,
    Pack varchar(255) NULL,
    PkgSize decimal(18,3) NULL,
    PurchaseOrderNumber varchar(255) NULL,
    qtyinvoiced varchar(255) NULL,
    Size varchar(255) NULL,
    TotalQty money NULL,
    UnitOfMeasurment varchar(255) NULL,
    unitprice money NULL,
    UPC varchar(255) NULL,
    VendorAccountNumber varchar(255) NULL,
    VendorItemNumber varchar(255) NULL
)
