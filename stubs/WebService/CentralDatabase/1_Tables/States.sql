-- ezMAR: states.
CREATE TABLE dbo.States
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    StateName varchar(255) NULL
)
