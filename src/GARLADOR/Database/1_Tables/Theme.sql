CREATE TABLE dbo.Theme
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    Theme varchar(255) NULL
)
