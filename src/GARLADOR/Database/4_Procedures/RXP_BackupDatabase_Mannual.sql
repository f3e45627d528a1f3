-- BackUp Data (DatabaseBackup): a full backup of the database into the backup folder of the Rx
-- processing settings (RX_PhrmRxProsessing.DataBaseBackupPath), in a file named after the database
-- and the time (GARLADOR_yyyyMMdd_HHmmss.bak). Returns the folder, the file name and Iscopy 0: the
-- backup is already in the folder where the program keeps its backups, so nothing is copied. No
-- row when no backup folder is set.
CREATE PROCEDURE dbo.RXP_BackupDatabase_Mannual
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Path varchar(255)
    DECLARE @FileName varchar(255)
    DECLARE @File varchar(600)
    DECLARE @Db nvarchar(128)

    SELECT TOP 1 @Path = ISNULL(DataBaseBackupPath, '') FROM RX_PhrmRxProsessing
    IF ISNULL(@Path, '') = ''
    BEGIN
        SELECT '' AS 'Path', '' AS 'FileName', '0' AS 'Iscopy' WHERE 1 = 0
        RETURN
    END

    SET @Db = DB_NAME()
    SET @FileName = @Db + '_' + CONVERT(varchar(8), GETDATE(), 112) + '_' + REPLACE(CONVERT(varchar(8), GETDATE(), 108), ':', '') + '.bak'
    SET @File = @Path + CASE WHEN RIGHT(@Path, 1) IN ('\', '/') THEN '' ELSE '\' END + @FileName
    BACKUP DATABASE @Db TO DISK = @File

    SELECT @Path AS 'Path', @FileName AS 'FileName', '0' AS 'Iscopy'
END
