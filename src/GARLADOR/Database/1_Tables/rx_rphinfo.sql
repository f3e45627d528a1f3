CREATE TABLE dbo.rx_rphinfo
(
    EsignImage varchar(max) NULL,
    patientid int NULL,
    Signdate datetime NULL
)
