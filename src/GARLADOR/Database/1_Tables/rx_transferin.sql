CREATE TABLE dbo.rx_transferin
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    createddate datetime NULL DEFAULT GETDATE(),
    CreatedBy int NULL,
    holdrxid int NULL,
    IsAllRefills bit NULL,
    IsDeleted bit NULL,
    LastRefillDate datetime NULL,
    parentrxid int NULL,
    PharmacyID int NULL,
    qtyRem decimal(18,2) NULL,
    QtyTransfered varchar(255) NULL,
    RefillRem int NULL,
    Remarks varchar(max) NULL,
    RPH varchar(255) NULL,
    TFRxNo varchar(255) NULL,
    TransferDate datetime NULL,
    rxid int NULL,
    type varchar(255) NULL,
    WrittenDate datetime NULL
)
