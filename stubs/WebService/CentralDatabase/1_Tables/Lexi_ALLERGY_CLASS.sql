CREATE TABLE dbo.Lexi_ALLERGY_CLASS
(
    ALLERGY_CLASS_ID int NULL,
    DISPLAY_NAME varchar(255) NULL,
    PLURAL_NAME varchar(255) NULL,
    Search_name varchar(255) NULL,
    UPDATE_DATE datetime NULL
)
