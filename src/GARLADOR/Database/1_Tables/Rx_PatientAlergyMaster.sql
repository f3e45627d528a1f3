CREATE TABLE dbo.Rx_PatientAlergyMaster
(
    Recordid int IDENTITY(1,1) PRIMARY KEY,
    alergyid int NULL,
    alergytext varchar(max) NULL,
    alergytype int NULL,
    patientid int NULL
)
