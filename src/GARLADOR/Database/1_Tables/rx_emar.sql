CREATE TABLE dbo.rx_emar
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    active bit NULL,
    ElderMarkRecvIP varchar(255) NULL,
    EldermarkRecvPortNo varchar(255) NULL,
    ElderMarkSentIP varchar(255) NULL,
    ElderMarkSentPortNo varchar(255) NULL,
    Name varchar(255) NULL
)
