CREATE TABLE dbo.rx_countrx
(
    DrugUpdateAvailable int NULL,
    IStoreTransferInCount bit NULL
)
