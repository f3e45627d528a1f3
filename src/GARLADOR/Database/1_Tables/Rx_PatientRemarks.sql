CREATE TABLE dbo.Rx_PatientRemarks
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    CreatedOn datetime NULL DEFAULT GETDATE(),
    PatientID int NULL,
    Remarks varchar(max) NULL
)
