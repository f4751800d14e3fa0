CREATE TABLE [ThemiSync.EntityType] (
  [EntityTypeID] smallint NOT NULL CONSTRAINT [PK_EntityType] PRIMARY KEY,
  [EntityName] nvarchar(255) NOT NULL,
  [EntityNameSpace] nvarchar(255) NOT NULL,
  [ResolutionSequenceNumber] smallint NOT NULL,
  [ObjectIsDeleted] bit NOT NULL,
  [ObjectCreatedDateTime] datetime NOT NULL,
  [ObjectCreatedUserID] uniqueidentifier NOT NULL,
  [ObjectChangedDateTime] datetime NOT NULL,
  [ObjectChangedUserID] uniqueidentifier NOT NULL
)
@DELIMITER@
CREATE TABLE [ThemiSync.ChangeTracking] (
  [ChangeTrackingID] uniqueidentifier NOT NULL CONSTRAINT [PK_ChangeTracking] PRIMARY KEY,
  [EntityID] uniqueidentifier NOT NULL,
  [EntityTypeID] smallint NOT NULL,
  [EntityHash] uniqueidentifier NOT NULL,
  [LastSyncHash] uniqueidentifier NULL,
  [LocallyChanged] bit NOT NULL,
  [ObjectIsDeleted] bit NOT NULL,
  [ObjectCreatedDateTime] datetime NOT NULL,
  [ObjectCreatedUserID] uniqueidentifier NOT NULL,
  [ObjectChangedDateTime] datetime NOT NULL,
  [ObjectChangedUserID] uniqueidentifier NOT NULL
)
@DELIMITER@
CREATE TABLE [ThemiSync.Tombstone] (
  [TombstoneID] uniqueidentifier NOT NULL CONSTRAINT [PK_Tombstone] PRIMARY KEY,
  [EntityID] uniqueidentifier NOT NULL,
  [EntityTypeID] smallint NOT NULL,
  [ObjectIsDeleted] bit NOT NULL,
  [ObjectCreatedDateTime] datetime NOT NULL,
  [ObjectCreatedUserID] uniqueidentifier NOT NULL,
  [ObjectChangedDateTime] datetime NOT NULL,
  [ObjectChangedUserID] uniqueidentifier NOT NULL
)
@DELIMITER@
CREATE TABLE [ThemiSync.SystemInfo] (
  [SystemInfoID] uniqueidentifier NOT NULL CONSTRAINT [PK_SystemInfo] PRIMARY KEY,
  [Name] nvarchar(50) NOT NULL,
  [Value] ntext NOT NULL
)
@DELIMITER@
CREATE TABLE [ThemiSync.ConfigurationGroup] (
  [ConfigurationGroupID] uniqueidentifier NOT NULL CONSTRAINT [PK_ConfigurationGroup] PRIMARY KEY,
  [Name] nvarchar(100) NOT NULL,
  [Description] ntext NULL,
  [ObjectIsDeleted] bit NOT NULL,
  [ObjectCreatedDateTime] datetime NOT NULL,
  [ObjectCreatedUserID] uniqueidentifier NOT NULL,
  [ObjectChangedDateTime] datetime NOT NULL,
  [ObjectChangedUserID] uniqueidentifier NOT NULL
)
@DELIMITER@
CREATE TABLE [ThemiSync.ConfigurationGroupMapping] (
  [ConfigurationGroupMappingID] uniqueidentifier NOT NULL CONSTRAINT [PK_ConfigurationGroupMapping] PRIMARY KEY,
  [ExportConfigurationGroupName] nvarchar(100) NOT NULL,
  [ConfigurationGroupName] nvarchar(100) NOT NULL,
  [ObjectIsDeleted] bit NOT NULL,
  [ObjectCreatedDateTime] datetime NOT NULL,
  [ObjectCreatedUserID] uniqueidentifier NOT NULL,
  [ObjectChangedDateTime] datetime NOT NULL,
  [ObjectChangedUserID] uniqueidentifier NOT NULL
)
@DELIMITER@
CREATE TABLE [ThemiSync.Configuration] (
  [ConfigurationID] uniqueidentifier NOT NULL CONSTRAINT [PK_Configuration] PRIMARY KEY,
  [ConfigurationGroupID] uniqueidentifier NOT NULL,
  [EntityTypeID] smallint NOT NULL,
  [Description] ntext NULL,
  [SqlWhereClause] ntext NULL,
  [SqlJoinStatement] ntext NULL,
  [UseTombstoneEntities] bit NOT NULL,
  [ObjectIsDeleted] bit NOT NULL,
  [ObjectCreatedDateTime] datetime NOT NULL,
  [ObjectCreatedUserID] uniqueidentifier NOT NULL,
  [ObjectChangedDateTime] datetime NOT NULL,
  [ObjectChangedUserID] uniqueidentifier NOT NULL
)
@DELIMITER@
CREATE TABLE [ThemiSync.ExportConfiguration] (
  [ExportConfigurationID] uniqueidentifier NOT NULL CONSTRAINT [PK_ExportConfiguration] PRIMARY KEY
)
@DELIMITER@
CREATE TABLE [ThemiSync.ImportRule] (
  [ImportRuleID] tinyint NOT NULL CONSTRAINT [PK_ImportRule] PRIMARY KEY,
  [Name] nvarchar(100) NOT NULL
)
@DELIMITER@
CREATE TABLE [ThemiSync.PreImportAction] (
  [PreImportActionID] tinyint NOT NULL CONSTRAINT [PK_PreImportAction] PRIMARY KEY,
  [Name] nvarchar(100) NOT NULL
)
@DELIMITER@
CREATE TABLE [ThemiSync.ImportConfiguration] (
  [ImportConfigurationID] uniqueidentifier NOT NULL CONSTRAINT [PK_ImportConfiguration] PRIMARY KEY,
  [ImportRuleID] tinyint NOT NULL,
  [PreImportActionID] tinyint NOT NULL
)
@DELIMITER@
CREATE INDEX [IX_ChangeTracking_Entity] ON [ThemiSync.ChangeTracking] ([EntityID], [EntityTypeID])
@DELIMITER@
CREATE INDEX [IX_Tombstone_Entity] ON [ThemiSync.Tombstone] ([EntityID], [EntityTypeID])
@DELIMITER@
INSERT INTO [ThemiSync.ImportRule] ([ImportRuleID], [Name]) VALUES (0, N'SourceImportsAlways')
@DELIMITER@
INSERT INTO [ThemiSync.ImportRule] ([ImportRuleID], [Name]) VALUES (1, N'DestinationImportsAlways')
@DELIMITER@
INSERT INTO [ThemiSync.ImportRule] ([ImportRuleID], [Name]) VALUES (2, N'UserImports')
@DELIMITER@
INSERT INTO [ThemiSync.PreImportAction] ([PreImportActionID], [Name]) VALUES (0, N'IgnoreEntities')
@DELIMITER@
INSERT INTO [ThemiSync.PreImportAction] ([PreImportActionID], [Name]) VALUES (1, N'DeleteAllLocalEntities')
@DELIMITER@
INSERT INTO [ThemiSync.SystemInfo] ([SystemInfoID], [Name], [Value]) VALUES ('3c1d5e0a-6f3b-4a51-9c2e-0a7d1b2c3d01', N'ReplicaID', N'new')
@DELIMITER@
INSERT INTO [ThemiSync.SystemInfo] ([SystemInfoID], [Name], [Value]) VALUES ('3c1d5e0a-6f3b-4a51-9c2e-0a7d1b2c3d02', N'ThemiSyncVersion', N'1.0')
@DELIMITER@
INSERT INTO [ThemiSync.SystemInfo] ([SystemInfoID], [Name], [Value]) VALUES ('3c1d5e0a-6f3b-4a51-9c2e-0a7d1b2c3d03', N'DatabaseVersion', N'1')
@DELIMITER@
INSERT INTO [ThemiSync.SystemInfo] ([SystemInfoID], [Name], [Value]) VALUES ('3c1d5e0a-6f3b-4a51-9c2e-0a7d1b2c3d04', N'CleanEntityTypes', N'False')
