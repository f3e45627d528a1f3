CREATE TABLE dbo.SS_Dir_ErrorCode
(
    code varchar(255) NULL,
    Header varchar(255) NULL,
    MsgType int NULL
)
