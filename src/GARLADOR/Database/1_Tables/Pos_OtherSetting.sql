CREATE TABLE dbo.Pos_OtherSetting
(
    licenceConnstring varchar(255) NULL
)
