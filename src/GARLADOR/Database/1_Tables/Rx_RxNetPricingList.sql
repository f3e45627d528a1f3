CREATE TABLE dbo.Rx_RxNetPricingList
(
    Active bit NULL,
    DrugNDC varchar(255) NULL,
    IsUseInRx bit NULL,
    PricePerUnit money NULL
)
