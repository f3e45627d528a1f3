CREATE TABLE dbo.hl7_master
(
    status int NULL,
    tableno int NULL
)
