CREATE TABLE dbo.Rx_Refill
(
    RxID int NULL,
    MachineKey varchar(255) NULL
)
