CREATE TABLE dbo.rx_drugwarninglabel
(
    Createddate datetime NULL DEFAULT GETDATE(),
    CW1 varchar(255) NULL,
    CW2 varchar(255) NULL,
    CW3 varchar(255) NULL,
    CW4 varchar(255) NULL,
    CW5 varchar(255) NULL,
    Drugid int NULL,
    FW1 varchar(255) NULL,
    FW2 varchar(255) NULL,
    FW3 varchar(255) NULL,
    FW4 varchar(255) NULL,
    FW5 varchar(255) NULL
)
