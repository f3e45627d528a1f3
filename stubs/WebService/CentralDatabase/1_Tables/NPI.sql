-- The NPI prescriber registry (one row per provider), read by Add Prescriber from NPI.
CREATE TABLE dbo.NPI
(
    NPI varchar(10) NOT NULL PRIMARY KEY,
    LAST_NAME varchar(255) NULL,
    FIRST_NAME varchar(255) NULL,
    MIDDLE_NAME varchar(255) NULL,
    MAILINGADDR_LINE1 varchar(255) NULL,
    MAILINGADDR_LINE2 varchar(255) NULL,
    MAILINGADDR_CITY varchar(255) NULL,
    MAILINGADDR_ST varchar(2) NULL,
    MAILINGADDR_POSTCODE varchar(20) NULL,
    MAILINGADDR_COUNTRY varchar(255) NULL,
    MAILINGADDR_PHONE varchar(20) NULL,
    MAILINGADDR_FAX varchar(20) NULL,
    GENDER varchar(1) NULL,
    TAXONOMY_CODE varchar(20) NULL,
    TAXONOMY_DESC varchar(255) NULL,
    LICENSE_NO varchar(50) NULL,
    LICENSE_STATE varchar(2) NULL
)
