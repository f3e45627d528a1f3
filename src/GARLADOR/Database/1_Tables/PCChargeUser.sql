CREATE TABLE dbo.PCChargeUser
(
    PCID int NULL,
    UserName varchar(255) NULL
)
