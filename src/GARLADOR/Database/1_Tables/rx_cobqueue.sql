CREATE TABLE dbo.rx_cobqueue
(
    ClaimTransID varchar(255) NULL,
    createddate datetime NULL DEFAULT GETDATE(),
    Isaccepted bit NULL,
    isactive bit NULL,
    NewInsPlanID varchar(255) NULL,
    patientid int NULL,
    ProposedCopayAmount money NULL,
    rxid int NULL
)
