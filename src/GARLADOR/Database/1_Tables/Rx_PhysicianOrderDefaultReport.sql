CREATE TABLE dbo.Rx_PhysicianOrderDefaultReport
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    DrugLength varchar(255) NULL,
    Font varchar(255) NULL,
    FontFamily varchar(255) NULL,
    IsBold int NULL,
    IsVisible int NULL,
    Item varchar(255) NULL,
    LeftAlign varchar(255) NULL,
    OrderLineBreak varchar(255) NULL,
    Rx_SectionGap varchar(255) NULL,
    SigLineBreak varchar(255) NULL,
    TopAlign varchar(255) NULL
)
