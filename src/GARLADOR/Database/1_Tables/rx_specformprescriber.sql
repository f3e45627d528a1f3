CREATE TABLE dbo.rx_specformprescriber
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    createddate datetime NULL DEFAULT GETDATE(),
    expirydate datetime NULL,
    formid int NULL,
    Notes varchar(max) NULL,
    Patientid int NULL,
    Prescriberid int NULL
)
