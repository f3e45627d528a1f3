-- Support tickets sent by the pharmacies (Help > Ticket); rows are inserted by position:
-- FromPharmacy, FromNcpDP, Subject, Message, IsOpen, CreatedDate, Reply, RepliedDate, Remark, TeamviewerID.
CREATE TABLE dbo.tickets
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    FromPharmacy varchar(255) NULL,
    FromNcpDP varchar(255) NULL,
    Subject varchar(255) NULL,
    Message varchar(max) NULL,
    IsOpen bit NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    Reply varchar(max) NULL,
    RepliedDate varchar(50) NULL,
    Remark varchar(max) NULL,
    TeamviewerID varchar(255) NULL
)
