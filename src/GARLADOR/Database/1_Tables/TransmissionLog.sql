CREATE TABLE dbo.TransmissionLog
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    CreatedBy varchar(255) NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    DrugName varchar(255) NULL,
    PatientName varchar(255) NULL,
    RxID int NULL,
    Status int NULL
)
