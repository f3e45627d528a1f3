CREATE TABLE dbo.rx_ReverseQ
(
    ComputerID varchar(255) NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    RxID int NULL
)
