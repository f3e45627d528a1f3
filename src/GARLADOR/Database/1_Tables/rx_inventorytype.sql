CREATE TABLE dbo.rx_inventorytype
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    CreatedBy varchar(255) NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    InvDesc varchar(max) NULL,
    InvType varchar(255) NULL,
    status int NULL
)
