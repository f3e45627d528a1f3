CREATE TABLE dbo.Sigis_FileFormat
(
    Field varchar(255) NULL,
    Start int NULL,
    Width int NULL
)
