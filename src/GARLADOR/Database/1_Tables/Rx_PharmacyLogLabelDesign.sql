CREATE TABLE dbo.Rx_PharmacyLogLabelDesign
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    BarcodeHeight varchar(255) NULL,
    BarcodeWidth varchar(255) NULL,
    createddate datetime NULL DEFAULT GETDATE(),
    CrLeft decimal(18,2) NULL,
    CrTop decimal(18,2) NULL,
    Font decimal(18,2) NULL,
    FontFamily varchar(255) NULL,
    IsBold int NULL,
    isrotate int NULL,
    IsVertical int NULL,
    IsVisible int NULL,
    ItemId varchar(255) NULL,
    ItemName varchar(255) NULL,
    ItemValue varchar(255) NULL,
    RotateBarcode varchar(255) NULL
)
