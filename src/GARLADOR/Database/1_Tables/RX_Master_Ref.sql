CREATE TABLE dbo.RX_Master_Ref
(
    Recordid int IDENTITY(1,1) PRIMARY KEY,
    Code varchar(255) NULL,
    TYPE varchar(255) NULL
)
