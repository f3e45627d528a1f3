CREATE TABLE dbo.mrxdeliverystatus
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    ShortDesc varchar(max) NULL,
    Status int NULL
)
