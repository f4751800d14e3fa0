CREATE TABLE [Core.CfgControlTooltip] (
    [CfgControlTooltipID] uniqueidentifier NOT NULL,
    [CfgFormMappingID] uniqueidentifier NOT NULL,
    [CfgLanguageID] int NULL,
    [ControlIdentifier] nvarchar(255) NOT NULL,
    [Tooltip] ntext NOT NULL,
    [FontColor] int NOT NULL,
    [FontBold] bit NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Core_CfgControlTooltip] PRIMARY KEY ([CfgControlTooltipID])
)
@DELIMITER@

CREATE TABLE [Core.CfgDataType] (
    [CfgDataTypeID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NOT NULL,
    [Title] nvarchar(40) NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Core_CfgDataType] PRIMARY KEY ([CfgDataTypeID])
)
@DELIMITER@

CREATE TABLE [Core.CfgFieldDefinition] (
    [CfgFieldDefinitionID] uniqueidentifier NOT NULL,
    [CfgTableDefinitionID] uniqueidentifier NOT NULL,
    [CfgDataTypeID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NOT NULL,
    [Title] nvarchar(100) NOT NULL,
    [IsUserVisible] bit NOT NULL,
    [IsDatabaseField] bit NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Core_CfgFieldDefinition] PRIMARY KEY ([CfgFieldDefinitionID])
)
@DELIMITER@

CREATE TABLE [Core.CfgFormMapping] (
    [CfgFormMappingID] uniqueidentifier NOT NULL,
    [FormClassName] nvarchar(200) NOT NULL,
    [EntityClassName] nvarchar(500) NULL,
    [Title] nvarchar(200) NULL,
    [SubTitle] nvarchar(500) NULL,
    [Picture] image NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Core_CfgFormMapping] PRIMARY KEY ([CfgFormMappingID])
)
@DELIMITER@

CREATE TABLE [Core.CfgGroupCfgMenuAction] (
    [CfgGroupCfgMenuActionID] uniqueidentifier NOT NULL,
    [CfgGroupID] uniqueidentifier NOT NULL,
    [CfgMenuActionID] uniqueidentifier NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Core_CfgGroupCfgMenuAction] PRIMARY KEY ([CfgGroupCfgMenuActionID])
)
@DELIMITER@

CREATE TABLE [Core.CfgGroupCfgTableDefinition] (
    [CfgGroupCfgTableDefinitionID] uniqueidentifier NOT NULL,
    [CfgGroupID] uniqueidentifier NOT NULL,
    [CfgTableDefinitionID] uniqueidentifier NOT NULL,
    [IsReadAllowed] bit NOT NULL,
    [IsNewAllowed] bit NOT NULL,
    [IsChangeAllowed] bit NOT NULL,
    [IsDeleteAllowed] bit NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Core_CfgGroupCfgTableDefinition] PRIMARY KEY ([CfgGroupCfgTableDefinitionID])
)
@DELIMITER@

CREATE TABLE [Core.CfgGroup] (
    [CfgGroupID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NOT NULL,
    [IsSystem] bit NOT NULL,
    [IsActive] bit NOT NULL,
    [IsChangingLayoutAllowed] bit NOT NULL,
    [IsAddingColumnsAllowed] bit NOT NULL,
    [IsSavingLayoutForGroupAllowed] bit NOT NULL,
    [IsSavingLayoutForMeAllowed] bit NOT NULL,
    [IsSavingLayoutForDefaultAllowed] bit NOT NULL,
    [IsChangingMenuAllowed] bit NOT NULL,
    [IsAddingMenuActionAllowed] bit NOT NULL,
    [IsDmsSupervisor] bit NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Core_CfgGroup] PRIMARY KEY ([CfgGroupID])
)
@DELIMITER@

CREATE TABLE [Core.CfgGroupRight] (
    [CfgGroupRightID] uniqueidentifier NOT NULL,
    [CfgGroupID] uniqueidentifier NOT NULL,
    [CfgRightID] int NOT NULL,
    [IsReadAllowed] bit NOT NULL,
    [IsNewAllowed] bit NOT NULL,
    [IsChangeAllowed] bit NOT NULL,
    [IsDeleteAllowed] bit NOT NULL,
    [IsExecuteAllowed] bit NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Core_CfgGroupRight] PRIMARY KEY ([CfgGroupRightID])
)
@DELIMITER@

CREATE TABLE [Core.CfgLanguage] (
    [CfgLanguageID] int NOT NULL,
    [Name] nvarchar(100) NOT NULL,
    [Title] nvarchar(100) NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Core_CfgLanguage] PRIMARY KEY ([CfgLanguageID])
)
@DELIMITER@

CREATE TABLE [Core.CfgLogDataRowType] (
    [CfgLogDataRowTypeID] int NOT NULL,
    [Name] nvarchar(50) NOT NULL,
    [Title] nvarchar(50) NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Core_CfgLogDataRowType] PRIMARY KEY ([CfgLogDataRowTypeID])
)
@DELIMITER@

CREATE TABLE [Core.CfgMenuAction] (
    [CfgMenuActionID] uniqueidentifier NOT NULL,
    [ActionName] nvarchar(200) NULL,
    [Parameter] nvarchar(200) NULL,
    [Title] nvarchar(200) NULL,
    [Picture] image NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Core_CfgMenuAction] PRIMARY KEY ([CfgMenuActionID])
)
@DELIMITER@

CREATE TABLE [Core.CfgMenuNode] (
    [CfgMenuNodeID] uniqueidentifier NOT NULL,
    [ParentCfgMenuNodeID] uniqueidentifier NULL,
    [CfgMenuActionID] uniqueidentifier NULL,
    [SequenceNumber] int NOT NULL,
    [IsActive] bit NOT NULL,
    [IsExpanded] bit NOT NULL,
    [Title] nvarchar(200) NOT NULL,
    [Picture] image NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Core_CfgMenuNode] PRIMARY KEY ([CfgMenuNodeID])
)
@DELIMITER@

CREATE TABLE [Core.CfgMenuProfile] (
    [CfgMenuProfileID] uniqueidentifier NOT NULL,
    [CfgMenuNodeID] uniqueidentifier NOT NULL,
    [CfgUserID] uniqueidentifier NULL,
    [IsPublicProfile] bit NOT NULL,
    [Title] nvarchar(200) NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Core_CfgMenuProfile] PRIMARY KEY ([CfgMenuProfileID])
)
@DELIMITER@

CREATE TABLE [Core.CfgRight] (
    [CfgRightID] int NOT NULL,
    [CfgRightTypeID] int NOT NULL,
    [IsSystem] bit NOT NULL,
    [Name] nvarchar(150) NOT NULL,
    [Description] ntext NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Core_CfgRight] PRIMARY KEY ([CfgRightID])
)
@DELIMITER@

CREATE TABLE [Core.CfgRightType] (
    [CfgRightTypeID] int NOT NULL,
    [Name] nvarchar(100) NOT NULL,
    [Color] int NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Core_CfgRightType] PRIMARY KEY ([CfgRightTypeID])
)
@DELIMITER@

CREATE TABLE [Core.CfgTableDefinition] (
    [CfgTableDefinitionID] uniqueidentifier NOT NULL,
    [Name] nvarchar(250) NOT NULL,
    [EntityName] nvarchar(250) NULL,
    [EntityNamespace] nvarchar(250) NULL,
    [Title] nvarchar(100) NOT NULL,
    [IsLoggingEnabled] bit NOT NULL,
    [LastChangeDateTime] datetime NULL,
    [IsVirtual] bit NOT NULL,
    [IsSecurityCheckEnabled] bit NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Core_CfgTableDefinition] PRIMARY KEY ([CfgTableDefinitionID])
)
@DELIMITER@

CREATE TABLE [Core.CfgUser] (
    [CfgUserID] uniqueidentifier NOT NULL,
    [PrimaryCoreCfgGroupID] uniqueidentifier NOT NULL,
    [IsActive] bit NOT NULL,
    [FirstName] nvarchar(250) NOT NULL,
    [LastName] nvarchar(250) NOT NULL,
    [Title] nvarchar(100) NULL,
    [UserName] nvarchar(50) NOT NULL,
    [Password] nvarchar(250) NOT NULL,
    [LastLogin] datetime NULL,
    [ChangePasswordOnNextLogin] bit NOT NULL,
    [IsDmsSupervisor] bit NOT NULL,
    [IsThemiSysActive] bit NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Core_CfgUser] PRIMARY KEY ([CfgUserID]),
    CONSTRAINT [FK_Core_CfgUser_CfgGroup] FOREIGN KEY ([PrimaryCoreCfgGroupID]) REFERENCES [Core.CfgGroup] ([CfgGroupID])
)
@DELIMITER@

CREATE TABLE [Core.CfgUserGroup] (
    [CfgUserGroupID] uniqueidentifier NOT NULL,
    [CfgUserID] uniqueidentifier NOT NULL,
    [CfgGroupID] uniqueidentifier NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Core_CfgUserGroup] PRIMARY KEY ([CfgUserGroupID])
)
@DELIMITER@

CREATE TABLE [Core.GFBand] (
    [GFBandID] uniqueidentifier NOT NULL,
    [GFGridFormatID] uniqueidentifier NOT NULL,
    [Name] nvarchar(200) NOT NULL,
    CONSTRAINT [PK_Core_GFBand] PRIMARY KEY ([GFBandID])
)
@DELIMITER@

CREATE TABLE [Core.GFBandLayoutStorageColumn] (
    [GFBandLayoutStorageColumnID] uniqueidentifier NOT NULL,
    [CfgBandLayoutStorageID] uniqueidentifier NOT NULL,
    [GFColumnID] uniqueidentifier NOT NULL,
    [SequenceNumber] int NOT NULL,
    [Visible] bit NOT NULL,
    [ReadOnly] bit NOT NULL,
    [Caption] nvarchar(200) NULL,
    [Width] int NULL,
    [FormatString] nvarchar(250) NULL,
    [BackColor] int NULL,
    [ForeColor] int NULL,
    [FontName] nvarchar(50) NULL,
    [FontSize] numeric(18,6) NULL,
    [FontBold] bit NULL,
    [FontItalic] bit NULL,
    [FontUnderline] bit NULL,
    [HorizontalAlign] int NOT NULL,
    [VerticalAlign] int NOT NULL,
    [SummaryAverage] bit NOT NULL,
    [SummaryCount] bit NOT NULL,
    [SummaryMaximum] bit NOT NULL,
    [SummaryMinimum] bit NOT NULL,
    [SummarySum] bit NOT NULL,
    [AllowGroupBy] bit NOT NULL,
    [AllowRowFiltering] bit NOT NULL,
    [CellMultiLine] bit NOT NULL,
    CONSTRAINT [PK_Core_GFBandLayoutStorageColumn] PRIMARY KEY ([GFBandLayoutStorageColumnID])
)
@DELIMITER@

CREATE TABLE [Core.GFBandLayoutStorage] (
    [GFBandLayoutStorageID] uniqueidentifier NOT NULL,
    [GFBandID] uniqueidentifier NOT NULL,
    [GFGridFormatLayoutStorageID] uniqueidentifier NOT NULL,
    [Visible] bit NOT NULL,
    [BackColor] int NULL,
    [ForeColor] int NULL,
    [FontName] nvarchar(50) NULL,
    [FontSize] numeric(18,6) NULL,
    [FontBold] bit NULL,
    [FontItalic] bit NULL,
    [FontUnderline] bit NULL,
    [Picture] image NULL,
    [RowHeight] int NOT NULL,
    CONSTRAINT [PK_Core_GFBandLayoutStorage] PRIMARY KEY ([GFBandLayoutStorageID])
)
@DELIMITER@

CREATE TABLE [Core.GFBandLayoutStorageSortedColumn] (
    [GFBandLayoutStorageSortedColumnID] uniqueidentifier NOT NULL,
    [GFColumnID] uniqueidentifier NOT NULL,
    [GFBandLayoutStorageID] uniqueidentifier NOT NULL,
    [SequenceNumber] int NOT NULL,
    [Descending] bit NOT NULL,
    [IsGrouped] bit NOT NULL,
    CONSTRAINT [PK_Core_GFBandLayoutStorageSortedColumn] PRIMARY KEY ([GFBandLayoutStorageSortedColumnID])
)
@DELIMITER@

CREATE TABLE [Core.GFColumn] (
    [GFColumnID] uniqueidentifier NOT NULL,
    [GFBandID] uniqueidentifier NOT NULL,
    [CfgFieldDefinitionID] uniqueidentifier NULL,
    [Name] nvarchar(250) NOT NULL,
    CONSTRAINT [PK_Core_GFColumn] PRIMARY KEY ([GFColumnID])
)
@DELIMITER@

CREATE TABLE [Core.GFDefaultLayoutStorage] (
    [GFDefaultLayoutStorageID] uniqueidentifier NOT NULL,
    [Name] nvarchar(200) NOT NULL,
    CONSTRAINT [PK_Core_GFDefaultLayoutStorage] PRIMARY KEY ([GFDefaultLayoutStorageID])
)
@DELIMITER@

CREATE TABLE [Core.GFGridFormat] (
    [GFGridFormatID] uniqueidentifier NOT NULL,
    [CfgTableDefinitionID] uniqueidentifier NOT NULL,
    [Name] nvarchar(250) NOT NULL,
    CONSTRAINT [PK_Core_GFGridFormat] PRIMARY KEY ([GFGridFormatID])
)
@DELIMITER@

CREATE TABLE [Core.GFGridFormatLayoutStorage] (
    [GFGridFormatLayoutStorageID] uniqueidentifier NOT NULL,
    [GFGridFormatID] uniqueidentifier NOT NULL,
    [GFLayoutStorageID] uniqueidentifier NOT NULL,
    [AllowFiltering] bit NOT NULL,
    [AllowGroupBy] bit NOT NULL,
    [AutoAdjustToTableWidth] bit NOT NULL,
    [GridWidth] int NULL,
    [GridHeight] int NULL,
    [RecordNavigatorVisible] bit NOT NULL,
    [ReadOnly] bit NOT NULL,
    [BackColor] int NULL,
    [ForeColor] int NULL,
    [FontName] nvarchar(50) NULL,
    [FontSize] numeric(18,6) NULL,
    [FontBold] bit NULL,
    [FontItalic] bit NULL,
    [FontUnderline] bit NULL,
    [Picture] image NULL,
    [RowHeight] int NOT NULL,
    [ExpandRows] bit NOT NULL,
    CONSTRAINT [PK_Core_GFGridFormatLayoutStorage] PRIMARY KEY ([GFGridFormatLayoutStorageID])
)
@DELIMITER@

CREATE TABLE [Core.GFLayoutStorage] (
    [GFLayoutStorageID] uniqueidentifier NOT NULL,
    [EntityType] nvarchar(200) NULL,
    CONSTRAINT [PK_Core_GFLayoutStorage] PRIMARY KEY ([GFLayoutStorageID])
)
@DELIMITER@

CREATE TABLE [Core.GlobalSetting] (
    [Name] nvarchar(100) NOT NULL,
    [SettingValue] ntext NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Core_GlobalSetting] PRIMARY KEY ([Name])
)
@DELIMITER@

CREATE TABLE [Core.LogDataField] (
    [LogDataFieldID] uniqueidentifier NOT NULL,
    [LogDataRowID] uniqueidentifier NULL,
    [ParentCoreLogDataFieldID] uniqueidentifier NULL,
    [CfgFieldDefinitionID] uniqueidentifier NOT NULL,
    [OldValue] ntext NULL,
    [NewValue] ntext NULL,
    CONSTRAINT [PK_Core_LogDataField] PRIMARY KEY ([LogDataFieldID])
)
@DELIMITER@

CREATE TABLE [Core.LogDataRow] (
    [LogDataRowID] uniqueidentifier NOT NULL,
    [CfgLogDataRowTypeID] int NOT NULL,
    [DataRowID] uniqueidentifier NOT NULL,
    [CfgTableDefinitionID] uniqueidentifier NOT NULL,
    [CfgUserID] uniqueidentifier NULL,
    [LogDateTime] datetime NOT NULL,
    [ClientIP] nvarchar(15) NULL,
    [ComputerName] nvarchar(250) NULL,
    CONSTRAINT [PK_Core_LogDataRow] PRIMARY KEY ([LogDataRowID])
)
@DELIMITER@

CREATE TABLE [Core.LogException] (
    [LogExceptionID] uniqueidentifier NOT NULL,
    [ParentExceptionID] uniqueidentifier NULL,
    [IsInnerException] bit NOT NULL,
    [ExceptionType] nvarchar(200) NOT NULL,
    [Source] nvarchar(400) NOT NULL,
    [Message] nvarchar(1000) NOT NULL,
    [StackTrace] ntext NOT NULL,
    [ClientIP] nvarchar(15) NULL,
    [ComputerName] nvarchar(250) NULL,
    [CfgUserID] uniqueidentifier NULL,
    [InsertDateTime] datetime NOT NULL,
    CONSTRAINT [PK_Core_LogException] PRIMARY KEY ([LogExceptionID])
)
@DELIMITER@

CREATE TABLE [Core.LogInformation] (
    [LogInformationID] uniqueidentifier NOT NULL,
    [LogInformationTypeID] uniqueidentifier NOT NULL,
    [Message] ntext NULL,
    [ClientIP] nvarchar(50) NULL,
    [ComputerName] nvarchar(250) NULL,
    [CfgUserID] uniqueidentifier NULL,
    [InsertDateTime] datetime NOT NULL,
    CONSTRAINT [PK_Core_LogInformation] PRIMARY KEY ([LogInformationID])
)
@DELIMITER@

CREATE TABLE [Core.LogInformationType] (
    [LogInformationTypeID] uniqueidentifier NOT NULL,
    [Name] nvarchar(50) NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Core_LogInformationType] PRIMARY KEY ([LogInformationTypeID])
)
@DELIMITER@

CREATE TABLE [Core.PrintSetting] (
    [PrintSettingID] uniqueidentifier NOT NULL,
    [Name] nvarchar(150) NOT NULL,
    [Comment] ntext NULL,
    [SettingValue] image NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Core_PrintSetting] PRIMARY KEY ([PrintSettingID])
)
@DELIMITER@

CREATE TABLE [Core.ReplicationDataViewed] (
    [ReplicationDataViewedID] uniqueidentifier NOT NULL,
    [ReferencedCfgTableDefinitionID] uniqueidentifier NOT NULL,
    [DataRowID] uniqueidentifier NOT NULL,
    [HashCode] uniqueidentifier NOT NULL,
    [IsSolved] bit NOT NULL,
    [Comment] ntext NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Core_ReplicationDataViewed] PRIMARY KEY ([ReplicationDataViewedID])
)
@DELIMITER@

INSERT INTO [Core.CfgLanguage] ([CfgLanguageID], [Name], [Title], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (1031, N'de-DE', N'Deutsch', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgLanguage] ([CfgLanguageID], [Name], [Title], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (1033, N'en-US', N'English', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgLanguage] ([CfgLanguageID], [Name], [Title], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (1036, N'fr-FR', N'Français', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgLanguage] ([CfgLanguageID], [Name], [Title], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (1040, N'it-IT', N'Italiano', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgLogDataRowType] ([CfgLogDataRowTypeID], [Name], [Title], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (1, N'Insert', N'Neu', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgLogDataRowType] ([CfgLogDataRowTypeID], [Name], [Title], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (2, N'Update', N'Geändert', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgLogDataRowType] ([CfgLogDataRowTypeID], [Name], [Title], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (3, N'Delete', N'Gelöscht', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgLogDataRowType] ([CfgLogDataRowTypeID], [Name], [Title], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (4, N'Unknown', N'Unbekannt', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.GFLayoutStorage] ([GFLayoutStorageID], [EntityType]) VALUES ('0a000000-0000-0000-0000-000000000002', NULL)
@DELIMITER@

INSERT INTO [Core.CfgGroup] ([CfgGroupID], [Name], [IsSystem], [IsActive], [IsChangingLayoutAllowed], [IsAddingColumnsAllowed], [IsSavingLayoutForGroupAllowed], [IsSavingLayoutForMeAllowed], [IsSavingLayoutForDefaultAllowed], [IsChangingMenuAllowed], [IsAddingMenuActionAllowed], [IsDmsSupervisor], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0a000000-0000-0000-0000-000000000002', N'Administratoren', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.GFLayoutStorage] ([GFLayoutStorageID], [EntityType]) VALUES ('0a000000-0000-0000-0000-000000000001', NULL)
@DELIMITER@

INSERT INTO [Core.CfgUser] ([CfgUserID], [PrimaryCoreCfgGroupID], [IsActive], [FirstName], [LastName], [Title], [UserName], [Password], [LastLogin], [ChangePasswordOnNextLogin], [IsDmsSupervisor], [IsThemiSysActive], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0a000000-0000-0000-0000-000000000001', '0a000000-0000-0000-0000-000000000002', 1, N'Admin', N'Administrator', NULL, N'admin', N'v7cnUfMWRlW+J+wljJDFpA==', NULL, 0, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgUserGroup] ([CfgUserGroupID], [CfgUserID], [CfgGroupID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0a000000-0000-0000-0000-000000000003', '0a000000-0000-0000-0000-000000000001', '0a000000-0000-0000-0000-000000000002', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgRightType] ([CfgRightTypeID], [Name], [Color], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (1, N'System', 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgRight] ([CfgRightID], [CfgRightTypeID], [IsSystem], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (40, 1, 1, N'Menü: Suchbereich', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupRight] ([CfgGroupRightID], [CfgGroupID], [CfgRightID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [IsExecuteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('93ef56e3-e62c-60ca-5c04-4a5df96c0b36', '0a000000-0000-0000-0000-000000000002', 40, 1, 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgRight] ([CfgRightID], [CfgRightTypeID], [IsSystem], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (41, 1, 1, N'Menü: Hilfe', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupRight] ([CfgGroupRightID], [CfgGroupID], [CfgRightID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [IsExecuteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c431fd4-bdcd-f2d6-0ba4-749cc250f894', '0a000000-0000-0000-0000-000000000002', 41, 1, 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgRight] ([CfgRightID], [CfgRightTypeID], [IsSystem], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (50, 1, 1, N'Menü: Layout speichern', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupRight] ([CfgGroupRightID], [CfgGroupID], [CfgRightID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [IsExecuteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('282b637d-a742-0d26-27a0-120af1c882c9', '0a000000-0000-0000-0000-000000000002', 50, 1, 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgRight] ([CfgRightID], [CfgRightTypeID], [IsSystem], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (51, 1, 1, N'Menü: In den Infobereich minimieren', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupRight] ([CfgGroupRightID], [CfgGroupID], [CfgRightID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [IsExecuteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('2f029d16-065e-b850-c04c-f263fb54c1fb', '0a000000-0000-0000-0000-000000000002', 51, 1, 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('f0c46890-51d6-50b5-6713-a28ff8aa802b', N'Core.CfgControlTooltip', N'CfgControlTooltipEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'CfgControlTooltip', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('74a09545-a26b-f8b7-b6fc-5e4680a1f7ce', '0a000000-0000-0000-0000-000000000002', 'f0c46890-51d6-50b5-6713-a28ff8aa802b', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('7415deb4-508e-aee5-a061-6a6c7f4a23b4', N'Core.CfgDataType', N'CfgDataTypeEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'CfgDataType', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('3be66a24-9b72-5130-587e-485598f3739e', '0a000000-0000-0000-0000-000000000002', '7415deb4-508e-aee5-a061-6a6c7f4a23b4', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('ca965ee1-b961-3a6e-3f81-c88f4f2532ff', N'Core.CfgFieldDefinition', N'CfgFieldDefinitionEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'CfgFieldDefinition', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('f90b5f1f-1958-41c0-5089-48167e44d8c4', '0a000000-0000-0000-0000-000000000002', 'ca965ee1-b961-3a6e-3f81-c88f4f2532ff', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('05ed0717-b16b-e319-7f1c-dae68d15fc78', N'Core.CfgFormMapping', N'CfgFormMappingEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'CfgFormMapping', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('6bf86d75-cae9-c53e-784b-fd73a35bb2cd', '0a000000-0000-0000-0000-000000000002', '05ed0717-b16b-e319-7f1c-dae68d15fc78', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('7b82dc12-eb0b-4887-8563-10dc35b805c3', N'Core.CfgGroupCfgMenuAction', N'CfgGroupCfgMenuActionEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'CfgGroupCfgMenuAction', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('dcedb53b-f0e5-13c2-f952-33f108ea1a8a', '0a000000-0000-0000-0000-000000000002', '7b82dc12-eb0b-4887-8563-10dc35b805c3', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0b61f3aa-96ff-5aca-31c1-e117cad86752', N'Core.CfgGroupCfgTableDefinition', N'CfgGroupCfgTableDefinitionEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'CfgGroupCfgTableDefinition', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('5205f23d-8bd0-5f98-6e29-6639d91a95a0', '0a000000-0000-0000-0000-000000000002', '0b61f3aa-96ff-5aca-31c1-e117cad86752', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('506993d8-6305-7586-91dd-4c2f65dea7b7', N'Core.CfgGroup', N'CfgGroupEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'CfgGroup', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('9ed33c98-650e-8449-2065-e96fcbaa7e0f', '0a000000-0000-0000-0000-000000000002', '506993d8-6305-7586-91dd-4c2f65dea7b7', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('53e80ede-55d2-b2ac-a771-9655200fc7bb', N'Core.CfgGroupRight', N'CfgGroupRightEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'CfgGroupRight', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('6c833abf-6524-8012-aa4e-c747247d0f39', '0a000000-0000-0000-0000-000000000002', '53e80ede-55d2-b2ac-a771-9655200fc7bb', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('20fb6f08-7327-e53b-8f9a-d210c9de4a71', N'Core.CfgLanguage', N'CfgLanguageEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'CfgLanguage', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('72f8315c-3c02-fcb3-421d-f97230bea944', '0a000000-0000-0000-0000-000000000002', '20fb6f08-7327-e53b-8f9a-d210c9de4a71', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('119b5b82-a0c7-0461-7632-42c5b4bd3981', N'Core.CfgLogDataRowType', N'CfgLogDataRowTypeEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'CfgLogDataRowType', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('9ae3e331-26e9-faf5-3b83-c10991baa918', '0a000000-0000-0000-0000-000000000002', '119b5b82-a0c7-0461-7632-42c5b4bd3981', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('7322b24e-f71b-0030-2f54-942e7d018340', N'Core.CfgMenuAction', N'CfgMenuActionEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'CfgMenuAction', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('e913f847-756f-0e0f-7a5f-8ed5676df12f', '0a000000-0000-0000-0000-000000000002', '7322b24e-f71b-0030-2f54-942e7d018340', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('4e191f45-60ba-a4cc-6d47-5806dcbdf279', N'Core.CfgMenuNode', N'CfgMenuNodeEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'CfgMenuNode', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('3987ad40-34fd-f8b8-9ce4-5c427162f7b6', '0a000000-0000-0000-0000-000000000002', '4e191f45-60ba-a4cc-6d47-5806dcbdf279', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('760b8eb8-fd08-1aab-5257-3b648b2564e8', N'Core.CfgMenuProfile', N'CfgMenuProfileEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'CfgMenuProfile', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('6ed8812a-6f8e-a012-a7c2-602428b6d81a', '0a000000-0000-0000-0000-000000000002', '760b8eb8-fd08-1aab-5257-3b648b2564e8', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('9540ac8c-e871-6ef6-4353-587d7f9b3b7b', N'Core.CfgRight', N'CfgRightEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'CfgRight', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('2293070d-987f-7c1e-900f-eed5e562f359', '0a000000-0000-0000-0000-000000000002', '9540ac8c-e871-6ef6-4353-587d7f9b3b7b', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('69473bc4-603a-7620-7afd-efc55a25dba2', N'Core.CfgRightType', N'CfgRightTypeEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'CfgRightType', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('f342b1bd-df9b-91f2-e41a-ab10e94c5526', '0a000000-0000-0000-0000-000000000002', '69473bc4-603a-7620-7afd-efc55a25dba2', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('2db4073f-db0a-ef31-d56c-b8e0eb3d71a6', N'Core.CfgTableDefinition', N'CfgTableDefinitionEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'CfgTableDefinition', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('eff96967-30b7-30ab-df8c-a8673707307b', '0a000000-0000-0000-0000-000000000002', '2db4073f-db0a-ef31-d56c-b8e0eb3d71a6', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('ce561386-1bc3-581e-5a35-8f1de4cd4bc1', N'Core.CfgUser', N'CfgUserEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'CfgUser', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('77b0c2fd-f15d-a623-3450-bbaaab1833be', '0a000000-0000-0000-0000-000000000002', 'ce561386-1bc3-581e-5a35-8f1de4cd4bc1', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('94a668e7-f4b2-52d3-d1a4-f94ff825c9fb', N'Core.CfgUserGroup', N'CfgUserGroupEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'CfgUserGroup', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('a38e18d3-53ee-fc1c-5058-98fff0018897', '0a000000-0000-0000-0000-000000000002', '94a668e7-f4b2-52d3-d1a4-f94ff825c9fb', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('b637bc79-2ecd-804e-5847-157559f2fde3', N'Core.GFBand', N'GFBandEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'GFBand', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('496721a3-b7c4-dde9-c6d1-4703bf661c08', '0a000000-0000-0000-0000-000000000002', 'b637bc79-2ecd-804e-5847-157559f2fde3', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('c50477f1-feed-2230-0eab-89d22733c141', N'Core.GFBandLayoutStorageColumn', N'GFBandLayoutStorageColumnEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'GFBandLayoutStorageColumn', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('7b131b50-8d4b-6273-5a75-f06e64decc76', '0a000000-0000-0000-0000-000000000002', 'c50477f1-feed-2230-0eab-89d22733c141', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('7a9568b1-7e64-78ec-d4c1-af67f2a5fb0b', N'Core.GFBandLayoutStorage', N'GFBandLayoutStorageEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'GFBandLayoutStorage', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('ba62bf28-1760-7ae4-f24e-4c19fb00e767', '0a000000-0000-0000-0000-000000000002', '7a9568b1-7e64-78ec-d4c1-af67f2a5fb0b', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('bb3bb86f-6c5a-34f1-43f0-aadce70dc679', N'Core.GFBandLayoutStorageSortedColumn', N'GFBandLayoutStorageSortedColumnEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'GFBandLayoutStorageSortedColumn', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('bf70099f-697e-5ce7-6a85-a3518ccf1755', '0a000000-0000-0000-0000-000000000002', 'bb3bb86f-6c5a-34f1-43f0-aadce70dc679', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('d0c2abef-c87b-ec6d-3210-c818bbf5443c', N'Core.GFColumn', N'GFColumnEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'GFColumn', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('6a84126e-1a3f-e10d-feef-c2711c4f3a73', '0a000000-0000-0000-0000-000000000002', 'd0c2abef-c87b-ec6d-3210-c818bbf5443c', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('c70d5f91-74dd-173c-b694-9f07a3f116fa', N'Core.GFDefaultLayoutStorage', N'GFDefaultLayoutStorageEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'GFDefaultLayoutStorage', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('eba37251-7dad-69ab-47a3-6dfd9d89079d', '0a000000-0000-0000-0000-000000000002', 'c70d5f91-74dd-173c-b694-9f07a3f116fa', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('529a4af1-9d51-d13c-e59c-9398d4f47911', N'Core.GFGridFormat', N'GFGridFormatEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'GFGridFormat', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('4e331451-4af9-0a68-51f7-cf62b760b5c3', '0a000000-0000-0000-0000-000000000002', '529a4af1-9d51-d13c-e59c-9398d4f47911', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('09eb6516-c3d5-1852-b625-242fa95433be', N'Core.GFGridFormatLayoutStorage', N'GFGridFormatLayoutStorageEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'GFGridFormatLayoutStorage', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('fd7bf050-8464-298e-3d31-96284600f976', '0a000000-0000-0000-0000-000000000002', '09eb6516-c3d5-1852-b625-242fa95433be', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('ddbacf81-ddfd-599d-324d-b17e8ec103ff', N'Core.GFLayoutStorage', N'GFLayoutStorageEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'GFLayoutStorage', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('c40bc899-69e5-3d87-6485-24210af764b0', '0a000000-0000-0000-0000-000000000002', 'ddbacf81-ddfd-599d-324d-b17e8ec103ff', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('4851dfca-9ea1-3575-65c2-b9d754447aca', N'Core.GlobalSetting', N'GlobalSettingEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'GlobalSetting', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('eb47dec8-6f50-c979-6409-122702a64144', '0a000000-0000-0000-0000-000000000002', '4851dfca-9ea1-3575-65c2-b9d754447aca', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('eea370c7-169d-a584-12e0-3379b30e9829', N'Core.LogDataField', N'LogDataFieldEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'LogDataField', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('bbfd361c-ef2c-392a-92ea-6f972f032ee1', '0a000000-0000-0000-0000-000000000002', 'eea370c7-169d-a584-12e0-3379b30e9829', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('89a6a965-1c51-8278-5979-54e87b8b0998', N'Core.LogDataRow', N'LogDataRowEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'LogDataRow', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0532cb57-1e9e-897a-2cce-ef309190376f', '0a000000-0000-0000-0000-000000000002', '89a6a965-1c51-8278-5979-54e87b8b0998', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('49cf93f0-60be-30d7-3df8-56410b1bf236', N'Core.LogException', N'LogExceptionEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'LogException', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('24e2ed44-bd44-d941-a306-465ff4b8c808', '0a000000-0000-0000-0000-000000000002', '49cf93f0-60be-30d7-3df8-56410b1bf236', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('d70e1fb2-9f1b-fc2e-5eff-e7d63c7ffb6e', N'Core.LogInformation', N'LogInformationEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'LogInformation', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('658c2e0a-d1bd-9a45-2c3e-c3ddcf87ec9c', '0a000000-0000-0000-0000-000000000002', 'd70e1fb2-9f1b-fc2e-5eff-e7d63c7ffb6e', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('df8b1c67-4b65-b2a8-0573-423a0bd7e72f', N'Core.LogInformationType', N'LogInformationTypeEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'LogInformationType', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('e2bbbbab-7a59-60bf-5189-e68183b8d43e', '0a000000-0000-0000-0000-000000000002', 'df8b1c67-4b65-b2a8-0573-423a0bd7e72f', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('f71e369d-110a-3fdf-0706-9a5fbe28ede5', N'Core.PrintSetting', N'PrintSettingEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'PrintSetting', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('bff5176e-1c4c-c12e-8d2d-f114a9ddf5f4', '0a000000-0000-0000-0000-000000000002', 'f71e369d-110a-3fdf-0706-9a5fbe28ede5', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('d0604681-5d25-5965-dfb8-efb630bed261', N'Core.ReplicationDataViewed', N'ReplicationDataViewedEntity', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities', N'ReplicationDataViewed', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('c6e91474-6f2a-553e-5088-a6b67a3a462e', '0a000000-0000-0000-0000-000000000002', 'd0604681-5d25-5965-dfb8-efb630bed261', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

-- Menübaum der Administration (Aktionen mit dem Recht der Administratoren) und Formular-Zuordnungen
INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000001', NULL, NULL, 0, 1, 1, N'Administration', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000000001', N'ShowFormAndFindAll', N'CfgUserEntity', N'Benutzer', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000000001', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000000001', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000002', '0c000000-0000-0000-0000-000000000001', '0d000000-0000-0000-0000-000000000001', 0, 1, 0, N'Benutzer', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f000000-0000-0000-0000-000000000001', N'BrivoNor.BelmeVioCore.UI.Forms.Rights.CfgUserForm', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity', N'Benutzer', N'Benutzer, Passwörter und Gruppen', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000000002', N'ShowFormAndFindAll', N'CfgGroupEntity', N'Gruppen und Rechte', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000000002', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000000002', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000003', '0c000000-0000-0000-0000-000000000001', '0d000000-0000-0000-0000-000000000002', 1, 1, 0, N'Gruppen und Rechte', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f000000-0000-0000-0000-000000000002', N'BrivoNor.BelmeVioCore.UI.Forms.Rights.CfgGroupForm', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgGroupEntity', N'Gruppen und Rechte', N'Gruppen mit ihren Rechten', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000000003', N'ShowFormAndFindAll', N'CfgRightEntity', N'Rechte', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000000003', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000000003', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000004', '0c000000-0000-0000-0000-000000000001', '0d000000-0000-0000-0000-000000000003', 2, 1, 0, N'Rechte', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f000000-0000-0000-0000-000000000003', N'CfgRightForm', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgRightEntity', N'Rechte', N'Rechte und ihre Gruppen', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000000004', N'ShowFormAndFindAll', N'CfgGroupRightEntity', N'Gruppenrechte', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000000004', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000000004', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000005', '0c000000-0000-0000-0000-000000000001', '0d000000-0000-0000-0000-000000000004', 3, 1, 0, N'Gruppenrechte', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f000000-0000-0000-0000-000000000004', N'CfgGroupRightForm', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgGroupRightEntity', N'Gruppenrechte', N'Rechte je Gruppe', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000000005', N'ShowFormAndFindAll', N'CfgGroupCfgTableDefinitionEntity', N'Tabellenrechte der Gruppen', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000000005', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000000005', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000006', '0c000000-0000-0000-0000-000000000001', '0d000000-0000-0000-0000-000000000005', 4, 1, 0, N'Tabellenrechte der Gruppen', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f000000-0000-0000-0000-000000000005', N'CfgGroupTableDefinitionForm', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgGroupCfgTableDefinitionEntity', N'Tabellenrechte der Gruppen', N'Tabellendefinitionen je Gruppe', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000000006', N'ShowFormAndFindAll', N'CfgMenuNodeEntity', N'Menüknoten', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000000006', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000000006', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000007', '0c000000-0000-0000-0000-000000000001', '0d000000-0000-0000-0000-000000000006', 5, 1, 0, N'Menüknoten', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f000000-0000-0000-0000-000000000006', N'CfgMenuNodeForm', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgMenuNodeEntity', N'Menüknoten', N'Knoten des Menübaums', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000000007', N'ShowFormAndFindAll', N'CfgMenuActionEntity', N'Menüaktionen', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000000007', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000000007', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000008', '0c000000-0000-0000-0000-000000000001', '0d000000-0000-0000-0000-000000000007', 6, 1, 0, N'Menüaktionen', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f000000-0000-0000-0000-000000000007', N'CfgMenuActionForm', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgMenuActionEntity', N'Menüaktionen', N'Aktionen der Menüknoten', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000000008', N'ShowFormAndFindAll', N'CfgFormMappingEntity', N'Formular-Zuordnungen', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000000008', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000000008', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000009', '0c000000-0000-0000-0000-000000000001', '0d000000-0000-0000-0000-000000000008', 7, 1, 0, N'Formular-Zuordnungen', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f000000-0000-0000-0000-000000000008', N'CfgFormMappingForm', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgFormMappingEntity', N'Formular-Zuordnungen', N'Titel und Business-Objekt je Formular', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000000009', N'ShowFormAndFindAll', N'CfgFieldDefinitionEntity', N'Felddefinitionen', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000000009', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000000009', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000010', '0c000000-0000-0000-0000-000000000001', '0d000000-0000-0000-0000-000000000009', 8, 1, 0, N'Felddefinitionen', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f000000-0000-0000-0000-000000000009', N'CfgFieldDefinitionForm', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgFieldDefinitionEntity', N'Felddefinitionen', N'Felder der Tabellen', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000000010', N'ShowFormAndFindAll', N'GlobalSettingEntity', N'Globale Einstellungen', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000000010', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000000010', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000011', '0c000000-0000-0000-0000-000000000001', '0d000000-0000-0000-0000-000000000010', 9, 1, 0, N'Globale Einstellungen', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f000000-0000-0000-0000-000000000010', N'GlobalSettingForm', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities.GlobalSettingEntity', N'Globale Einstellungen', N'Einstellungen der Anwendung', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000000011', N'ShowForm', N'ConnectionSettingForm', N'Verbindungseinstellungen', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000000011', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000000011', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000012', '0c000000-0000-0000-0000-000000000001', '0d000000-0000-0000-0000-000000000011', 10, 1, 0, N'Verbindungseinstellungen', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000013', '0c000000-0000-0000-0000-000000000001', NULL, 11, 1, 0, N'Grid-Formate', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000000012', N'ShowFormAndFindAll', N'GFGridFormatEntity', N'Grid-Formate', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000000012', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000000012', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000014', '0c000000-0000-0000-0000-000000000013', '0d000000-0000-0000-0000-000000000012', 0, 1, 0, N'Grid-Formate', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f000000-0000-0000-0000-000000000011', N'GFGridFormatForm', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatEntity', N'Grid-Formate', N'Formate der Tabellenansichten', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000000013', N'ShowFormAndFindAll', N'GFColumnEntity', N'Spalten', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000000013', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000000013', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000015', '0c000000-0000-0000-0000-000000000013', '0d000000-0000-0000-0000-000000000013', 1, 1, 0, N'Spalten', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f000000-0000-0000-0000-000000000012', N'GFColumnForm', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFColumnEntity', N'Spalten', N'Spalten der Grid-Formate', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f000000-0000-0000-0000-000000000020', N'GFBandForm', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFBandEntity', N'Bänder', N'Bänder der Grid-Formate', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000000014', N'ShowFormAndFindAll', N'GFBandLayoutStorageEntity', N'Layout-Speicher der Bänder', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000000014', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000000014', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000016', '0c000000-0000-0000-0000-000000000013', '0d000000-0000-0000-0000-000000000014', 2, 1, 0, N'Layout-Speicher der Bänder', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f000000-0000-0000-0000-000000000013', N'GFBandLayoutStorageForm', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFBandLayoutStorageEntity', N'Layout-Speicher der Bänder', N'Gespeicherte Layouts je Band', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000000015', N'ShowFormAndFindAll', N'GFBandLayoutStorageColumnEntity', N'Spalten-Layouts', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000000015', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000000015', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000017', '0c000000-0000-0000-0000-000000000013', '0d000000-0000-0000-0000-000000000015', 3, 1, 0, N'Spalten-Layouts', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f000000-0000-0000-0000-000000000014', N'GFBandLayoutStorageColumnForm', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFBandLayoutStorageColumnEntity', N'Spalten-Layouts', N'Gespeicherte Spalten je Band', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000000016', N'ShowFormAndFindAll', N'GFBandLayoutStorageSortedColumnEntity', N'Sortierte Spalten', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000000016', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000000016', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000018', '0c000000-0000-0000-0000-000000000013', '0d000000-0000-0000-0000-000000000016', 4, 1, 0, N'Sortierte Spalten', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f000000-0000-0000-0000-000000000015', N'GFBandLayoutStorageSortedColumnForm', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFBandLayoutStorageSortedColumnEntity', N'Sortierte Spalten', N'Gespeicherte Sortierung je Band', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000000017', N'ShowFormAndFindAll', N'GFGridFormatLayoutStorageEntity', N'Layout-Speicher der Grid-Formate', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000000017', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000000017', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000019', '0c000000-0000-0000-0000-000000000013', '0d000000-0000-0000-0000-000000000017', 5, 1, 0, N'Layout-Speicher der Grid-Formate', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f000000-0000-0000-0000-000000000016', N'GFGridFormatLayoutStorageForm', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity', N'Layout-Speicher der Grid-Formate', N'Gespeicherte Layouts je Grid-Format', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000020', '0c000000-0000-0000-0000-000000000001', NULL, 12, 1, 0, N'Protokolle', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000000018', N'ShowFormAndFindAll', N'LogDataRowEntity', N'Datenänderungen', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000000018', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000000018', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000021', '0c000000-0000-0000-0000-000000000020', '0d000000-0000-0000-0000-000000000018', 0, 1, 0, N'Datenänderungen', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f000000-0000-0000-0000-000000000017', N'LogDataRowForm', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities.LogDataRowEntity', N'Datenänderungen', N'Protokoll der geänderten Datensätze', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000000019', N'ShowDfsForm', N'Fehlerprotokoll', N'Fehler', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000000019', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000000019', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000022', '0c000000-0000-0000-0000-000000000020', '0d000000-0000-0000-0000-000000000019', 1, 1, 0, N'Fehler', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f000000-0000-0000-0000-000000000018', N'LogExceptionForm', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities.LogExceptionEntity', N'Fehler', N'Protokoll der Ausnahmen', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000000020', N'ShowFormAndFindAll', N'LogInformationEntity', N'Informationen', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000000020', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000000020', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000023', '0c000000-0000-0000-0000-000000000020', '0d000000-0000-0000-0000-000000000020', 2, 1, 0, N'Informationen', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f000000-0000-0000-0000-000000000019', N'LogInformationForm', N'BrivoNor.BelmeVioCore.BusinessObjects.Entities.LogInformationEntity', N'Informationen', N'Protokoll der Informationen', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000000021', N'ShowDfsForm', N'Benutzersuche', N'Benutzersuche', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000000021', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000000021', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000000024', '0c000000-0000-0000-0000-000000000001', '0d000000-0000-0000-0000-000000000021', 13, 1, 0, N'Benutzersuche', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

-- Standard-Ablage der Grid-Formate: im Format 'Default' der Entity-Rechte einer Gruppe zuerst die Spalte mit dem Titel der Entity, dann ihre Rechte (Lesen, Neu, Ändern, Löschen)
INSERT INTO [Core.GFLayoutStorage] ([GFLayoutStorageID], [EntityType]) VALUES ('0a0f0000-0000-0000-0000-000000000001', N'GFDefaultLayoutStorage')
@DELIMITER@
INSERT INTO [Core.GFDefaultLayoutStorage] ([GFDefaultLayoutStorageID], [Name]) VALUES ('0a0f0000-0000-0000-0000-000000000001', N'DEFAULT')
@DELIMITER@
INSERT INTO [Core.GFGridFormat] ([GFGridFormatID], [CfgTableDefinitionID], [Name]) VALUES ('0a0f0000-0000-0000-0000-000000000002', '0b61f3aa-96ff-5aca-31c1-e117cad86752', N'Default')
@DELIMITER@
INSERT INTO [Core.GFBand] ([GFBandID], [GFGridFormatID], [Name]) VALUES ('0a0f0000-0000-0000-0000-000000000003', '0a0f0000-0000-0000-0000-000000000002', N'(MAIN)')
@DELIMITER@
INSERT INTO [Core.GFGridFormatLayoutStorage] ([GFGridFormatLayoutStorageID], [GFGridFormatID], [GFLayoutStorageID], [AllowFiltering], [AllowGroupBy], [AutoAdjustToTableWidth], [RecordNavigatorVisible], [ReadOnly], [RowHeight], [ExpandRows]) VALUES ('0a0f0000-0000-0000-0000-000000000004', '0a0f0000-0000-0000-0000-000000000002', '0a0f0000-0000-0000-0000-000000000001', 1, 1, 0, 0, 1, 18, 0)
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorage] ([GFBandLayoutStorageID], [GFBandID], [GFGridFormatLayoutStorageID], [Visible], [RowHeight]) VALUES ('0a0f0000-0000-0000-0000-000000000005', '0a0f0000-0000-0000-0000-000000000003', '0a0f0000-0000-0000-0000-000000000004', 1, 18)
@DELIMITER@
INSERT INTO [Core.GFColumn] ([GFColumnID], [GFBandID], [Name]) VALUES ('0a0f0000-0000-0000-0000-000000000006', '0a0f0000-0000-0000-0000-000000000003', N'CfgTableDefinitionObj.Title')
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorageColumn] ([GFBandLayoutStorageColumnID], [CfgBandLayoutStorageID], [GFColumnID], [SequenceNumber], [Visible], [ReadOnly], [Caption], [Width], [HorizontalAlign], [VerticalAlign], [SummaryAverage], [SummaryCount], [SummaryMaximum], [SummaryMinimum], [SummarySum], [AllowGroupBy], [AllowRowFiltering], [CellMultiLine]) VALUES ('0a0f0000-0000-0000-0000-000000000007', '0a0f0000-0000-0000-0000-000000000005', '0a0f0000-0000-0000-0000-000000000006', 0, 1, 1, N'Entity', 220, 0, 1, 0, 0, 0, 0, 0, 1, 1, 0)
@DELIMITER@
INSERT INTO [Core.GFColumn] ([GFColumnID], [GFBandID], [Name]) VALUES ('0a0f0000-0000-0000-0000-000000000008', '0a0f0000-0000-0000-0000-000000000003', N'IsReadAllowed')
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorageColumn] ([GFBandLayoutStorageColumnID], [CfgBandLayoutStorageID], [GFColumnID], [SequenceNumber], [Visible], [ReadOnly], [Caption], [Width], [HorizontalAlign], [VerticalAlign], [SummaryAverage], [SummaryCount], [SummaryMaximum], [SummaryMinimum], [SummarySum], [AllowGroupBy], [AllowRowFiltering], [CellMultiLine]) VALUES ('0a0f0000-0000-0000-0000-000000000009', '0a0f0000-0000-0000-0000-000000000005', '0a0f0000-0000-0000-0000-000000000008', 1, 1, 1, N'Lesen', 50, 0, 1, 0, 0, 0, 0, 0, 1, 1, 0)
@DELIMITER@
INSERT INTO [Core.GFColumn] ([GFColumnID], [GFBandID], [Name]) VALUES ('0a0f0000-0000-0000-0000-00000000000a', '0a0f0000-0000-0000-0000-000000000003', N'IsNewAllowed')
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorageColumn] ([GFBandLayoutStorageColumnID], [CfgBandLayoutStorageID], [GFColumnID], [SequenceNumber], [Visible], [ReadOnly], [Caption], [Width], [HorizontalAlign], [VerticalAlign], [SummaryAverage], [SummaryCount], [SummaryMaximum], [SummaryMinimum], [SummarySum], [AllowGroupBy], [AllowRowFiltering], [CellMultiLine]) VALUES ('0a0f0000-0000-0000-0000-00000000000b', '0a0f0000-0000-0000-0000-000000000005', '0a0f0000-0000-0000-0000-00000000000a', 2, 1, 1, N'Neu', 50, 0, 1, 0, 0, 0, 0, 0, 1, 1, 0)
@DELIMITER@
INSERT INTO [Core.GFColumn] ([GFColumnID], [GFBandID], [Name]) VALUES ('0a0f0000-0000-0000-0000-00000000000c', '0a0f0000-0000-0000-0000-000000000003', N'IsChangeAllowed')
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorageColumn] ([GFBandLayoutStorageColumnID], [CfgBandLayoutStorageID], [GFColumnID], [SequenceNumber], [Visible], [ReadOnly], [Caption], [Width], [HorizontalAlign], [VerticalAlign], [SummaryAverage], [SummaryCount], [SummaryMaximum], [SummaryMinimum], [SummarySum], [AllowGroupBy], [AllowRowFiltering], [CellMultiLine]) VALUES ('0a0f0000-0000-0000-0000-00000000000d', '0a0f0000-0000-0000-0000-000000000005', '0a0f0000-0000-0000-0000-00000000000c', 3, 1, 1, N'Ändern', 50, 0, 1, 0, 0, 0, 0, 0, 1, 1, 0)
@DELIMITER@
INSERT INTO [Core.GFColumn] ([GFColumnID], [GFBandID], [Name]) VALUES ('0a0f0000-0000-0000-0000-00000000000e', '0a0f0000-0000-0000-0000-000000000003', N'IsDeleteAllowed')
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorageColumn] ([GFBandLayoutStorageColumnID], [CfgBandLayoutStorageID], [GFColumnID], [SequenceNumber], [Visible], [ReadOnly], [Caption], [Width], [HorizontalAlign], [VerticalAlign], [SummaryAverage], [SummaryCount], [SummaryMaximum], [SummaryMinimum], [SummarySum], [AllowGroupBy], [AllowRowFiltering], [CellMultiLine]) VALUES ('0a0f0000-0000-0000-0000-00000000000f', '0a0f0000-0000-0000-0000-000000000005', '0a0f0000-0000-0000-0000-00000000000e', 4, 1, 1, N'Löschen', 50, 0, 1, 0, 0, 0, 0, 0, 1, 1, 0)
@DELIMITER@
