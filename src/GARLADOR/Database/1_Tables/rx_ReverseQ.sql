CREATE TABLE dbo.rx_ReverseQ
(
    ComputerID int NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    RxID int NULL
)
