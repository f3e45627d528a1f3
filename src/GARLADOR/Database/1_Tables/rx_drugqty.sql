CREATE TABLE dbo.rx_drugqty
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    drugid int NULL
)
