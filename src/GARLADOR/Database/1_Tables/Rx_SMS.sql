CREATE TABLE dbo.Rx_SMS
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    MessageType int NULL,
    PatientID int NULL
)
