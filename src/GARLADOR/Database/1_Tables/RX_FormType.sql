CREATE TABLE dbo.RX_FormType
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    Name varchar(255) NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    FormCode varchar(255) NULL,
    LeftMargin varchar(255) NULL,
    ModifiedDate datetime NULL,
    PaperSource varchar(255) NULL,
    Printer varchar(255) NULL,
    RightMargin varchar(255) NULL,
    Status int NULL,
    TopMargin varchar(255) NULL,
    Type int NULL
)
