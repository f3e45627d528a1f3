-- Users of the central web services: each call brings one's name and password.
CREATE TABLE dbo.WebServiceUser
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    UserName varchar(255) NULL,
    Password varchar(255) NULL,
    Status int NULL
)
