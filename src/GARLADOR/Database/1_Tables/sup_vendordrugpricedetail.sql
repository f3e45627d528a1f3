CREATE TABLE dbo.sup_vendordrugpricedetail
(
    Recordid int IDENTITY(1,1) PRIMARY KEY,
    AcqCost money NULL,
    AWP money NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    DrugName varchar(255) NULL,
    itemtype varchar(255) NULL,
    Manufacture varchar(255) NULL,
    NDC varchar(20) NULL,
    OldAcqCost money NULL,
    OldAWP money NULL,
    Pack varchar(255) NULL,
    Size varchar(255) NULL,
    UnitOfMeasure varchar(255) NULL,
    UPC varchar(255) NULL,
    updated int NULL,
    VendorAccNo varchar(255) NULL,
    VendorItemNumber varchar(255) NULL
)
