CREATE TABLE dbo.rx_transferin
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    createddate datetime NULL DEFAULT GETDATE(),
    holdrxid int NULL,
    IsDeleted bit NULL,
    parentrxid int NULL,
    qtyRem decimal(18,3) NULL,
    QtyTransfered varchar(255) NULL,
    rxid int NULL,
    type varchar(255) NULL
)
