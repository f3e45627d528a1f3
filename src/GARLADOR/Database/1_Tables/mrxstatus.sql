CREATE TABLE dbo.mrxstatus
(
    id int NOT NULL PRIMARY KEY,
    Shortdesc varchar(20) NULL,
    Status varchar(100) NULL
)
