-- Changes an inventory type (the Inventory Type Master's Edit): its name, description and status
-- (@Check "1"/"True" active). A name another type already has is refused; the reply is the text
-- the screen shows.
CREATE PROCEDURE dbo.rxp_InventoryUpDateMaster
    @ColName varchar(255),
    @ColID bigint,
    @desc varchar(max),
    @Check varchar(10)
AS
BEGIN
    IF EXISTS (SELECT 1 FROM rx_inventorytype WHERE InvType = @ColName AND recordid <> @ColID)
    BEGIN
        SELECT 'InventoryType does not update, ' + @ColName + ' already exists..!!' AS Result
        RETURN
    END
    UPDATE rx_inventorytype
    SET InvType = @ColName, InvDesc = @desc, status = CASE WHEN @Check IN ('1', 'True') THEN 1 ELSE 0 END
    WHERE recordid = @ColID
    SELECT 'Inventory type updated successfully..!!' AS Result
END
