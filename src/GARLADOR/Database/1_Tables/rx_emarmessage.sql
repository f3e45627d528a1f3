CREATE TABLE dbo.rx_emarmessage
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    Direction varchar(10) NULL,
    PatientID int NULL,
    EventType varchar(50) NULL,
    Message varchar(max) NULL,
    MessageControlID varchar(50) NULL,
    eMarID int NULL,
    Status int NULL,
    CreatedDate datetime NULL DEFAULT GETDATE()
)
