CREATE TABLE dbo.rx_drugqty
(
    drugid int NULL,
    x987654321 varchar(255) NULL
)
