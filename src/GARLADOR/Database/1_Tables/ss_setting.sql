CREATE TABLE dbo.ss_setting
(
    IsSSClientOnly bit NULL,
    SS_Live varchar(255) NULL,
    SS_URL varchar(255) NULL
)
