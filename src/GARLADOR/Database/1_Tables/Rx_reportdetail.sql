CREATE TABLE dbo.Rx_reportdetail
(
    id int IDENTITY(1,1) PRIMARY KEY
)
