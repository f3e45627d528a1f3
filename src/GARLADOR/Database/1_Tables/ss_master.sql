CREATE TABLE dbo.ss_master
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    code varchar(255) NULL,
    Description varchar(max) NULL,
    type varchar(255) NULL
)
