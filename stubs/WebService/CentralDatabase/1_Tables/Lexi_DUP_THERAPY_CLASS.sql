CREATE TABLE dbo.Lexi_DUP_THERAPY_CLASS
(
    CLASS_NAME varchar(255) NULL,
    dtclass_ID int NULL,
    UPDATE_DATE datetime NULL
)
