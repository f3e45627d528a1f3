CREATE TABLE dbo.mSig
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    Days int NULL,
    isprn bit NULL,
    SigInfo varchar(max) NULL,
    sigkey varchar(255) NULL,
    timings varchar(255) NULL
)
