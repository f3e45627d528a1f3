CREATE TABLE dbo.RX_BrandGenericDiscard
(
    BrandDrugID int NULL
)
