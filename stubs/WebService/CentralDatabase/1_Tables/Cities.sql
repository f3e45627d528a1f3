-- ezMAR: cities.
CREATE TABLE dbo.Cities
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    CityName varchar(255) NULL,
    StateID int NULL
)
