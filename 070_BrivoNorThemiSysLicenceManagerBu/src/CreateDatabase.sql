CREATE TABLE [Dms.Licence] (
    [LicenceID] uniqueidentifier NOT NULL,
    [LicenceNumber] nvarchar(200) NOT NULL,
    [LicenceType] smallint NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Dms_Licence] PRIMARY KEY ([LicenceID])
)
