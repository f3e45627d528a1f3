-- ezMAR: registers a new pharmacy (with its state and city) and its administrator (type 3).
CREATE PROCEDURE dbo.WinRx_InsertPharmacy
    @PHName varchar(255),
    @FacilityCode varchar(50),
    @LastName varchar(255),
    @FirstName varchar(255),
    @UserName varchar(255),
    @Password varchar(255),
    @Initial varchar(10),
    @Address varchar(255),
    @CityName varchar(255),
    @StateName varchar(255),
    @Zip varchar(20),
    @Phone varchar(20),
    @Fax varchar(20),
    @Remark varchar(max),
    @Email varchar(255)
AS
BEGIN
    DECLARE @StateID int
    DECLARE @CityID int
    SELECT @StateID = ID FROM States WHERE StateName = @StateName
    IF @StateID IS NULL
    BEGIN
        INSERT INTO States (StateName) VALUES (@StateName)
        SET @StateID = SCOPE_IDENTITY()
    END
    SELECT @CityID = ID FROM Cities WHERE CityName = @CityName AND StateID = @StateID
    IF @CityID IS NULL
    BEGIN
        INSERT INTO Cities (CityName, StateID) VALUES (@CityName, @StateID)
        SET @CityID = SCOPE_IDENTITY()
    END
    INSERT INTO RX_Pharmacy (PHName, PharmacyCode, FacilityCode, AddressLine1, CityName, StateName, Zip, Phone, Fax, Email, Remark, Status)
    VALUES (@PHName, @FacilityCode, @FacilityCode, @Address, @CityID, @StateID, @Zip, @Phone, @Fax, @Email, @Remark, '1')
    INSERT INTO RX_Admin (Name, Username, Password, Initial, Email, [type], FacilityCode, Status)
    VALUES (@LastName + ', ' + @FirstName, @UserName, @Password, @Initial, @Email, '3', @FacilityCode, '1')
END
