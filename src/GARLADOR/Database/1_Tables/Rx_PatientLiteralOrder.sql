CREATE TABLE dbo.Rx_PatientLiteralOrder
(
    LiteralOrder varchar(255) NULL,
    patientid int NULL
)
