CREATE TABLE dbo.mrxdeliverystatus
(
    ID int NOT NULL PRIMARY KEY,
    ShortDesc varchar(20) NULL,
    Status varchar(100) NULL
)
