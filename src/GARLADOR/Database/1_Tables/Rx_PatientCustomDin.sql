CREATE TABLE dbo.Rx_PatientCustomDin
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    CreatedBy int NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    CustomDIN varchar(20) NULL,
    DrugID int NULL,
    PatientID int NULL
)
