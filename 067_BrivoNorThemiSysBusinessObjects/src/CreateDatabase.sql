CREATE TABLE [Dms.CfgGroupCfgUserFileSystemObject] (
    [CfgGroupCfgUserFileSystemObjectID] uniqueidentifier NOT NULL,
    [CfgGroupID] uniqueidentifier NULL,
    [CfgUserID] uniqueidentifier NULL,
    [FileSystemObjectID] uniqueidentifier NOT NULL,
    [IsReadAllowed] bit NOT NULL,
    [IsNewAllowed] bit NOT NULL,
    [IsChangeAllowed] bit NOT NULL,
    [IsDeleteAllowed] bit NOT NULL,
    [IsCreatorRight] bit NOT NULL,
    [IsChangingRightsAllowed] bit NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Dms_CfgGroupCfgUserFileSystemObject] PRIMARY KEY ([CfgGroupCfgUserFileSystemObjectID])
)
@DELIMITER@
CREATE TABLE [Dms.Database] (
    [DatabaseID] uniqueidentifier NOT NULL,
    [DatabaseStateID] int NULL,
    [Name] nvarchar(200) NOT NULL,
    [Title] nvarchar(200) NULL,
    [IsDefaultDB] bit NOT NULL,
    [MaxSize] int NOT NULL,
    [PhysicalPath] nvarchar(200) NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Dms_Database] PRIMARY KEY ([DatabaseID])
)
@DELIMITER@
CREATE TABLE [Dms.DatabaseState] (
    [DatabaseStateID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(100) NOT NULL,
    [Title] nvarchar(200) NULL,
    [Color] int NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL
)
@DELIMITER@
CREATE TABLE [Dms.DocumentDocumentType] (
    [DocumentDocumentTypeID] uniqueidentifier NOT NULL,
    [DocumentID] uniqueidentifier NOT NULL,
    [DocumentTypeID] uniqueidentifier NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Dms_DocumentDocumentType] PRIMARY KEY ([DocumentDocumentTypeID])
)
@DELIMITER@
CREATE TABLE [Dms.Document] (
    [DocumentID] uniqueidentifier NOT NULL,
    [ParentDocumentID] uniqueidentifier NULL,
    [DocumentFileTypeID] uniqueidentifier NOT NULL,
    [DocumentStateID] int NOT NULL,
    [CurrentDocumentVersionID] uniqueidentifier NULL,
    [CfgUserID] uniqueidentifier NULL,
    [CheckedOutOnComputer] nvarchar(150) NULL,
    [EditDateTime] datetime NOT NULL,
    [Description] ntext NULL,
    CONSTRAINT [PK_Dms_Document] PRIMARY KEY ([DocumentID])
)
@DELIMITER@
CREATE TABLE [Dms.DocumentMetaDataValue] (
    [DocumentMetaDataValueID] uniqueidentifier NOT NULL,
    [DocumentID] uniqueidentifier NOT NULL,
    [MetaDataID] uniqueidentifier NOT NULL,
    [MetaDataValue] ntext NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Dms_DocumentMetaDataValue] PRIMARY KEY ([DocumentMetaDataValueID])
)
@DELIMITER@
CREATE TABLE [Dms.DocumentState] (
    [DocumentStateID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(200) NOT NULL,
    [Title] nvarchar(200) NULL,
    [Color] int NOT NULL,
    [Picture] image NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL
)
@DELIMITER@
CREATE TABLE [Dms.DocumentType] (
    [DocumentTypeID] uniqueidentifier NOT NULL,
    [Name] nvarchar(200) NOT NULL,
    [Title] nvarchar(200) NULL,
    [Description] ntext NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Dms_DocumentType] PRIMARY KEY ([DocumentTypeID])
)
@DELIMITER@
CREATE TABLE [Dms.DocumentVersion] (
    [DocumentVersionID] uniqueidentifier NOT NULL,
    [DocumentID] uniqueidentifier NOT NULL,
    [DatabaseID] uniqueidentifier NULL,
    [CfgUserID] uniqueidentifier NOT NULL,
    [VersionNumber] int NOT NULL,
    [VersionDateTime] datetime NOT NULL,
    [DataContent] ntext NULL,
    [Comment] ntext NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    [IsSigned] bit NOT NULL,
    [FileSize] bigint NULL,
    CONSTRAINT [PK_Dms_DocumentVersion] PRIMARY KEY ([DocumentVersionID])
)
@DELIMITER@
CREATE TABLE [Dms.DocumentVersionHistoryDetail] (
    [DocumentVersionHistoryDetailID] uniqueidentifier NOT NULL,
    [DocumentVersionHistoryID] uniqueidentifier NOT NULL,
    [Field] nvarchar(300) NOT NULL,
    [OldValue] ntext NULL,
    [NewValue] ntext NOT NULL,
    CONSTRAINT [PK_Dms_DocumentVersionHistoryDetail] PRIMARY KEY ([DocumentVersionHistoryDetailID])
)
@DELIMITER@
CREATE TABLE [Dms.DocumentVersionHistory] (
    [DocumentVersionHistoryID] uniqueidentifier NOT NULL,
    [DocumentVersionID] uniqueidentifier NULL,
    [CfgUserID] uniqueidentifier NOT NULL,
    [DocumentVersionHistoryTypeID] smallint NOT NULL,
    [PCName] nvarchar(100) NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [Details1] ntext NULL,
    [Details2] ntext NULL,
    CONSTRAINT [PK_Dms_DocumentVersionHistory] PRIMARY KEY ([DocumentVersionHistoryID])
)
@DELIMITER@
CREATE TABLE [Dms.DocumentVersionHistoryType] (
    [DocumentVersionHistoryTypeID] smallint NOT NULL,
    [Name] nvarchar(100) NOT NULL,
    [LoggingVerbosity] smallint NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Dms_DocumentVersionHistoryType] PRIMARY KEY ([DocumentVersionHistoryTypeID])
)
@DELIMITER@
CREATE TABLE [Dms.DocumentFileType] (
    [DocumentFileTypeID] uniqueidentifier NOT NULL,
    [Name] nvarchar(200) NOT NULL,
    [Title] nvarchar(200) NULL,
    [IsCompressed] bit NULL,
    [Description] ntext NULL,
    [Picture] image NULL,
    [ObjectIsDeleted] bit NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Dms_DocumentFileType] PRIMARY KEY ([DocumentFileTypeID])
)
@DELIMITER@
CREATE TABLE [Dms.FileSystemObject] (
    [FileSystemObjectID] uniqueidentifier NOT NULL,
    [CfgTableDefinitionID] uniqueidentifier NOT NULL,
    [Name] nvarchar(200) NOT NULL,
    [IsExpanded] bit NOT NULL,
    [IsInherited] bit NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Dms_FileSystemObject] PRIMARY KEY ([FileSystemObjectID])
)
@DELIMITER@
CREATE TABLE [Dms.Folder] (
    [FolderID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Dms_Folder] PRIMARY KEY ([FolderID])
)
@DELIMITER@
CREATE TABLE [Dms.FolderFileSystemObject] (
    [FolderFileSystemObjectID] uniqueidentifier NOT NULL,
    [ParentFolderID] uniqueidentifier NOT NULL,
    [FileSystemObjectID] uniqueidentifier NOT NULL,
    [SequenceNumber] int NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Dms_FolderFileSystemObject] PRIMARY KEY ([FolderFileSystemObjectID])
)
@DELIMITER@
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
@DELIMITER@
CREATE TABLE [Dms.MetaDataControlProperty] (
    [MetaDataControlPropertyID] uniqueidentifier NOT NULL,
    [MetaDataID] uniqueidentifier NOT NULL,
    [PropertyName] nvarchar(200) NOT NULL,
    [PropertyTitle] nvarchar(200) NULL,
    [PropertyValue] ntext NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Dms_MetaDataControlProperty] PRIMARY KEY ([MetaDataControlPropertyID])
)
@DELIMITER@
CREATE TABLE [Dms.MetaDataDataType] (
    [MetaDataDataTypeID] uniqueidentifier NOT NULL,
    [TypeName] nvarchar(200) NOT NULL,
    [TypeTitle] nvarchar(200) NULL,
    [IsPrimitive] bit NOT NULL,
    [ControlClassName] ntext NOT NULL,
    [DataBoundControlProperty] nvarchar(500) NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Dms_MetaDataDataType] PRIMARY KEY ([MetaDataDataTypeID])
)
@DELIMITER@
CREATE TABLE [Dms.MetaDataDataTypeControlProperty] (
    [MetaDataDataTypeControlPropertyID] uniqueidentifier NOT NULL,
    [MetaDataDataTypeID] uniqueidentifier NOT NULL,
    [PropertyName] nvarchar(200) NOT NULL,
    [PropertyTitle] nvarchar(200) NULL,
    [PropertyValue] ntext NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Dms_MetaDataDataTypeControlProperty] PRIMARY KEY ([MetaDataDataTypeControlPropertyID])
)
@DELIMITER@
CREATE TABLE [Dms.MetaDataDatabase] (
    [MetaDataDatabaseID] uniqueidentifier NOT NULL,
    [Name] nvarchar(200) NOT NULL,
    [Title] nvarchar(200) NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Dms_MetaDataDatabase] PRIMARY KEY ([MetaDataDatabaseID])
)
@DELIMITER@
CREATE TABLE [Dms.MetaData] (
    [MetaDataID] uniqueidentifier NOT NULL,
    [DocumentTypeID] uniqueidentifier NOT NULL,
    [MetaDataDataTypeID] uniqueidentifier NOT NULL,
    [MetaDataValueListID] uniqueidentifier NULL,
    [SequenceNumber] int NOT NULL,
    [FieldName] nvarchar(200) NOT NULL,
    [FieldTitle] nvarchar(200) NULL,
    [FieldDefaultValue] ntext NULL,
    [FieldFormat] nvarchar(200) NULL,
    [IsActive] bit NOT NULL,
    [IsVisible] bit NOT NULL,
    [IsValueRequired] bit NOT NULL,
    [Description] ntext NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Dms_MetaData] PRIMARY KEY ([MetaDataID])
)
@DELIMITER@
CREATE TABLE [Dms.MetaDataValueList] (
    [MetaDataValueListID] uniqueidentifier NOT NULL,
    [MetaDataValueListTypeID] uniqueidentifier NOT NULL,
    [MetaDataDatabaseID] uniqueidentifier NULL,
    [ValueName] nvarchar(200) NOT NULL,
    [ValueTitle] nvarchar(200) NULL,
    [Value] ntext NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Dms_MetaDataValueList] PRIMARY KEY ([MetaDataValueListID])
)
@DELIMITER@
CREATE TABLE [Dms.MetaDataValueListType] (
    [MetaDataValueListTypeID] uniqueidentifier NOT NULL,
    [Name] nvarchar(200) NOT NULL,
    [Title] nvarchar(200) NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Dms_MetaDataValueListType] PRIMARY KEY ([MetaDataValueListTypeID])
)
@DELIMITER@
CREATE TABLE [Dms.PostMark] (
    [PostMarkID] uniqueidentifier NOT NULL,
    [Name] nvarchar(200) NOT NULL,
    [Title] nvarchar(200) NULL,
    [Picture] image NULL,
    [LastUsedDateTime] datetime NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Dms_PostMark] PRIMARY KEY ([PostMarkID])
)
@DELIMITER@
CREATE TABLE [Dms.RootFolder] (
    [RootFolderID] uniqueidentifier NOT NULL,
    [ReferencedCfgTableDefinitionID] uniqueidentifier NOT NULL,
    [DataRowID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Dms_RootFolder] PRIMARY KEY ([RootFolderID])
)
@DELIMITER@
INSERT INTO [Dms.DocumentState] ([Name], [Title], [Color], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('CheckedIn', 'CheckedIn', 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentState] ([Name], [Title], [Color], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('CheckedOut', 'CheckedOut', 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DatabaseState] ([Name], [Title], [Color], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('Active', 'Active', 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DatabaseState] ([Name], [Title], [Color], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('Inactive', 'Inactive', 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (1, 'Created', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (2, 'New_Version_Checked_In', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (3, 'Rollback_To_Old_Version', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (4, 'PostMark_Inserted', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (5, 'Document_deleted', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (6, 'Link_created', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (7, 'Link_deleted', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (8, 'Send_Per_Mail', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (9, 'Send_To_Desktop', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (10, 'Saved_Locally', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (11, 'Renamed', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (12, 'Comment_Changed', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (13, 'Checked_Out', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (14, 'Undo_Checkout', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (15, 'Opened', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (16, 'Signed', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (17, 'Previewed', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (19, 'Indexed', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (20, 'Searched', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (21, 'Metadata_Searched', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (22, 'UserRights_Changed', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (23, 'MetaData_Changed', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (24, 'Object_Viewed', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentVersionHistoryType] ([DocumentVersionHistoryTypeID], [Name], [LoggingVerbosity], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (25, 'Document_Workflow_State_Changed', 1, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentFileType] ([DocumentFileTypeID], [Name], [Title], [IsCompressed], [Description], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('d0c0f17e-0000-0000-0000-000000000001', '.txt', '.txt', 0, '.txt', 0x89504E470D0A1A0A0000000D49484452000000100000001008060000001FF3FF610000001249444154789C63601805A360148C020800000410000155375AD00000000049454E44AE426082, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentFileType] ([DocumentFileTypeID], [Name], [Title], [IsCompressed], [Description], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('d0c0f17e-0000-0000-0000-000000000002', '.pdf', '.pdf', 0, '.pdf', 0x89504E470D0A1A0A0000000D49484452000000100000001008060000001FF3FF610000001249444154789C63601805A360148C020800000410000155375AD00000000049454E44AE426082, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentFileType] ([DocumentFileTypeID], [Name], [Title], [IsCompressed], [Description], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('d0c0f17e-0000-0000-0000-000000000003', '.doc', '.doc', 0, '.doc', 0x89504E470D0A1A0A0000000D49484452000000100000001008060000001FF3FF610000001249444154789C63601805A360148C020800000410000155375AD00000000049454E44AE426082, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentFileType] ([DocumentFileTypeID], [Name], [Title], [IsCompressed], [Description], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('d0c0f17e-0000-0000-0000-000000000004', '.docx', '.docx', 0, '.docx', 0x89504E470D0A1A0A0000000D49484452000000100000001008060000001FF3FF610000001249444154789C63601805A360148C020800000410000155375AD00000000049454E44AE426082, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentFileType] ([DocumentFileTypeID], [Name], [Title], [IsCompressed], [Description], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('d0c0f17e-0000-0000-0000-000000000005', '.xls', '.xls', 0, '.xls', 0x89504E470D0A1A0A0000000D49484452000000100000001008060000001FF3FF610000001249444154789C63601805A360148C020800000410000155375AD00000000049454E44AE426082, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentFileType] ([DocumentFileTypeID], [Name], [Title], [IsCompressed], [Description], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('d0c0f17e-0000-0000-0000-000000000006', '.xlsx', '.xlsx', 0, '.xlsx', 0x89504E470D0A1A0A0000000D49484452000000100000001008060000001FF3FF610000001249444154789C63601805A360148C020800000410000155375AD00000000049454E44AE426082, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentFileType] ([DocumentFileTypeID], [Name], [Title], [IsCompressed], [Description], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('d0c0f17e-0000-0000-0000-000000000007', '.msg', '.msg', 0, '.msg', 0x89504E470D0A1A0A0000000D49484452000000100000001008060000001FF3FF610000001249444154789C63601805A360148C020800000410000155375AD00000000049454E44AE426082, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.DocumentFileType] ([DocumentFileTypeID], [Name], [Title], [IsCompressed], [Description], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('d0c0f17e-0000-0000-0000-000000000008', '.jpg', '.jpg', 0, '.jpg', 0x89504E470D0A1A0A0000000D49484452000000100000001008060000001FF3FF610000001249444154789C63601805A360148C020800000410000155375AD00000000049454E44AE426082, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.MetaDataValueListType] ([MetaDataValueListTypeID], [Name], [Title], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('d0c0f1a0-0000-0000-0000-000000000001', 'SQL', 'SQL', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Dms.MetaDataValueListType] ([MetaDataValueListTypeID], [Name], [Title], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('d0c0f1a0-0000-0000-0000-000000000002', 'IBOF', 'IBOF', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
CREATE TABLE [DMS.DocumentFile] (
    [DocumentFileID] uniqueidentifier NOT NULL,
    [Data] image NULL,
    [DataContent] ntext NULL,
    [IndexState] tinyint NOT NULL DEFAULT 0,
    CONSTRAINT [PK_DMS_DocumentFile] PRIMARY KEY ([DocumentFileID])
)
