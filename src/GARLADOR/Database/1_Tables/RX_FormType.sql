CREATE TABLE dbo.RX_FormType
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    LeftMargin varchar(255) NULL,
    Name varchar(255) NULL,
    PaperSource varchar(255) NULL,
    Printer varchar(255) NULL,
    RightMargin varchar(255) NULL,
    TopMargin varchar(255) NULL,
    Type int NULL
)
