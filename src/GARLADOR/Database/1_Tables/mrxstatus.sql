CREATE TABLE dbo.mrxstatus
(
    id int NOT NULL PRIMARY KEY,
    Status varchar(100) NULL,
    Shortdesc varchar(20) NULL
)
