CREATE TABLE dbo.VersionInfo
(
    CreatedDate datetime NULL DEFAULT GETDATE(),
    VersionInfo varchar(255) NULL
)
