CREATE TABLE dbo.MasterDrugDB_SecondaryTables
(
    QueryData varchar(255) NULL,
    TableName varchar(255) NULL
)
