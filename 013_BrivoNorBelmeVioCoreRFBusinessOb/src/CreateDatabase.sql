CREATE TABLE [Reports.Category] (
    [CategoryID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Reports_Category] PRIMARY KEY ([CategoryID])
)
@DELIMITER@
CREATE TABLE [Reports.Report] (
    [ReportID] uniqueidentifier NOT NULL,
    [ParentReportID] uniqueidentifier NULL,
    [TypeID] int NOT NULL,
    [CategoryID] uniqueidentifier NULL,
    [CfgTableDefinitionID] uniqueidentifier NULL,
    [Name] nvarchar(250) NOT NULL,
    [Title] nvarchar(250) NULL,
    [Comment] ntext NULL,
    [ReportData] ntext NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Reports_Report] PRIMARY KEY ([ReportID])
)
@DELIMITER@
CREATE TABLE [Reports.Type] (
    [TypeID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(100) NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL
)

@DELIMITER@
INSERT INTO [Reports.Type] ([Name], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (N'Standard', 0, '2000-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2000-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
