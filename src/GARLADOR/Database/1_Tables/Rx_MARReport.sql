CREATE TABLE dbo.Rx_MARReport
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    item varchar(255) NULL,
    CrLeft varchar(255) NULL,
    CrTop varchar(255) NULL,
    LineBreak varchar(255) NULL,
    IsBold int NULL,
    IsVisible int NULL,
    Font varchar(255) NULL,
    Rx_SectionGap varchar(255) NULL,
    FontFamily varchar(255) NULL,
    formtype int NULL,
    LiteralOrderLineBreak varchar(255) NULL,
    LinesPerBlockOfLiteralOrder varchar(255) NULL,
    TotalSigCharPerBlock varchar(255) NULL,
    AllergyLength varchar(255) NULL
)
