CREATE TABLE dbo.rx_queuesetting
(
    FaxQueue int NULL,
    UnbilledDateRageValue varchar(255) NULL
)
