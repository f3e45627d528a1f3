CREATE TABLE dbo.Rx_RxNetPricingList
(
    Active bit NULL,
    DrugNDC varchar(20) NULL,
    IsUseInRx bit NULL,
    PricePerUnit money NULL
)
