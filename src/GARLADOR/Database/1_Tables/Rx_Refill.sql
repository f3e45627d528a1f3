CREATE TABLE dbo.Rx_Refill
(
    MachineKey varchar(255) NULL,
    RxID int NULL
)
