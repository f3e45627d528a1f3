CREATE TABLE dbo.Rx_InventoryAudit
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    AuditMode varchar(10) NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    DrugID int NULL,
    EditRecordID varchar(50) NULL,
    InventoryType int NULL,
    NewQtyInHand decimal(18,3) NULL,
    QtyInHand decimal(18,3) NULL,
    Remarks varchar(max) NULL,
    UserID int NULL,
    UserName varchar(255) NULL
)
