CREATE TABLE dbo.Rx_SequenceRxID
(
    IsActive int NULL,
    NarcoticRx int NULL,
    RegularRx int NULL
)
