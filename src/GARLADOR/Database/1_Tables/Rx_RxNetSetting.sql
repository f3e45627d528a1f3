CREATE TABLE dbo.Rx_RxNetSetting
(
    Active bit NULL,
    DownloadFolder varchar(255) NULL,
    FtpFolder varchar(255) NULL,
    FtpPassword varchar(255) NULL,
    FtpUrl varchar(255) NULL,
    FtpUser varchar(255) NULL
)
