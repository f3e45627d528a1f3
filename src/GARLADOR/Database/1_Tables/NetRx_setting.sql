CREATE TABLE dbo.NetRx_setting
(
    IsLive int NULL,
    SFTPLogin varchar(255) NULL,
    SFTPPassword varchar(255) NULL,
    SFTPSendingDir varchar(255) NULL,
    SFTPUrl varchar(255) NULL
)
