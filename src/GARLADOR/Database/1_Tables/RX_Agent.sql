CREATE TABLE dbo.RX_Agent
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    Address varchar(255) NULL,
    CellPhoneNo varchar(255) NULL,
    City varchar(255) NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    DriverName varchar(255) NULL,
    PhoneNo varchar(255) NULL,
    State int NULL,
    Status int NULL,
    Zip varchar(255) NULL
)
