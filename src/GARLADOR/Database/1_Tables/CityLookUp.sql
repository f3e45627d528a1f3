CREATE TABLE dbo.CityLookUp
(
    city varchar(255) NULL,
    state varchar(255) NULL,
    zip varchar(255) NULL
)
