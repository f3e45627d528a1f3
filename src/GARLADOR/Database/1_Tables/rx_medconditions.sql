CREATE TABLE dbo.rx_medconditions
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    Condition varchar(255) NULL
)
