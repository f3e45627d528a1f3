CREATE TABLE dbo.POS_tTransation
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    CreateBy varchar(255) NULL,
    CreateDate datetime NULL,
    Description varchar(max) NULL,
    refid int NULL,
    RphID int NULL,
    TransationId int NULL
)
