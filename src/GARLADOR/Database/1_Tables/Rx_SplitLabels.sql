CREATE TABLE dbo.Rx_SplitLabels
(
    active bit NULL,
    LabelQty1 varchar(255) NULL,
    LabelQty2 varchar(255) NULL,
    LabelQty3 varchar(255) NULL,
    LabelQty4 varchar(255) NULL,
    LabelQty5 varchar(255) NULL,
    LabelQty6 varchar(255) NULL,
    rxid int NULL
)
