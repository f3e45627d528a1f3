CREATE TABLE dbo.rx_drugqty
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    DrugID int NULL
)
