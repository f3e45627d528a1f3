CREATE TABLE dbo.Rx_CMMPARequest
(
    RxID int NULL
)
