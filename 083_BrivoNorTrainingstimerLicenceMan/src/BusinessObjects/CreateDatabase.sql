CREATE TABLE [Trt.Licence] (
    [LicenceID] uniqueidentifier NOT NULL,
    [RegistrationNumber] nvarchar(100) NOT NULL,
    [RegistrationNumberExtended] nvarchar(200) NOT NULL,
    [ActivationNumber] nvarchar(100) NULL,
    [LicenceType] int NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Trt_Licence] PRIMARY KEY ([LicenceID])
)
