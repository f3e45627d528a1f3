CREATE TABLE dbo.rx_ConfigSetting
(
    CompuntDrugModCodeURL varchar(255) NULL,
    ConfigString varchar(255) NULL,
    ConnectionStrings varchar(255) NULL
)
