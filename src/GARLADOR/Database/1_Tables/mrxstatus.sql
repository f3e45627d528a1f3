CREATE TABLE dbo.mrxstatus
(
    id int IDENTITY(1,1) PRIMARY KEY,
    Shortdesc varchar(max) NULL,
    Status int NULL
)
