CREATE TABLE dbo.RX_Master_Ref
(
    TYPE varchar(255) NULL
)
