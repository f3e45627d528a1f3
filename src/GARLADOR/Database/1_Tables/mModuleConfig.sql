CREATE TABLE dbo.mModuleConfig
(
    IsEzMARImplemented bit NULL,
    Isupdating bit NULL,
    ModuleName varchar(255) NULL,
    otherinfo varchar(255) NULL,
    servicestimeinterval varchar(255) NULL
)
