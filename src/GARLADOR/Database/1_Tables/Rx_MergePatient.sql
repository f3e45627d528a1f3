CREATE TABLE dbo.Rx_MergePatient
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    FromPatientID int NULL,
    ToPatientID int NULL,
    PatientName varchar(255) NULL,
    Address varchar(255) NULL,
    UserID varchar(50) NULL,
    RPHID varchar(50) NULL,
    MergedDate datetime NULL DEFAULT GETDATE()
)
