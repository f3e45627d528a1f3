CREATE TABLE dbo.Sup_WholesellerInvoiceDetail
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    customernumber varchar(255) NULL,
    departmentname varchar(255) NULL,
    invoicenumber varchar(255) NULL,
    invoicequantity decimal(18,3) NULL,
    invoiceunitofmeasure varchar(255) NULL,
    IsImport bit NULL,
    itemdescriptionbrand varchar(255) NULL,
    itemnumber varchar(255) NULL,
    manufactureingsize varchar(255) NULL,
    ndc varchar(20) NULL,
    po varchar(255) NULL,
    purchasepricepackage varchar(255) NULL
)
