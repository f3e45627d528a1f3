CREATE TABLE dbo.ss_setting
(
    IsSSClientOnly int NULL,
    SS_Live varchar(255) NULL,
    SS_URL varchar(255) NULL
)
