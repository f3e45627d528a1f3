-- The one theme offered by the settings screens (the colours are those of CuurentTheme).
INSERT INTO dbo.Theme (Theme) VALUES ('Default')
