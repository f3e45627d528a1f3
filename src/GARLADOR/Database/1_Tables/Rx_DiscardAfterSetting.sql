CREATE TABLE dbo.Rx_DiscardAfterSetting
(
    CotrolledRxDays int NULL,
    Days int NULL,
    labelName varchar(255) NULL
)
