CREATE TABLE dbo.StateLink
(
    State varchar(255) NULL,
    StateLink varchar(255) NULL
)
