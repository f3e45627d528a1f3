CREATE TABLE dbo.Rx_DrugCmdDtlCost
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    AWP money NULL,
    BaseType varchar(255) NULL,
    BasisOfCost int NULL,
    Cost money NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    DrugID int NULL,
    LotExpDate datetime NULL,
    LotNo varchar(255) NULL,
    ModifiedDate datetime NULL,
    ModifierCode varchar(255) NULL,
    ModifierCodeCount int NULL,
    ProductIDQualif varchar(255) NULL,
    Quantity decimal(18,3) NULL,
    refrecordid int NULL,
    Status int NULL,
    SubTotal money NULL,
    UnitCost money NULL
)
