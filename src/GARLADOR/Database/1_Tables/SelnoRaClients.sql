CREATE TABLE dbo.SelnoRaClients
(
    active bit NULL,
    ClientName varchar(255) NULL,
    isssclientonly bit NULL,
    NCPDP varchar(255) NULL
)
