CREATE TABLE dbo.mQuery
(
    Query varchar(max) NULL,
    QueryName varchar(255) NULL
)
