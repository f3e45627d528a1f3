CREATE TABLE dbo.RX_GenDrugBrand
(
    Drugid int NULL,
    refrecordid int NULL
)
