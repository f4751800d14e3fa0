-- Tables of SQL Server merge replication that this part reads (on a published or subscribed
-- SQL Server database the server creates them itself). Each article's conflict rows lie in
-- MSmerge_conflict_<publication>_<article>, which the server creates per article.
CREATE TABLE [dbo.SysMergeArticles] (
    [Artid] uniqueidentifier NOT NULL,
    [Name] nvarchar(128) NOT NULL,
    [Nickname] int NOT NULL,
    [Conflict_table] nvarchar(128) NULL,
    [Article_resolver] nvarchar(255) NULL,
    [Destination_object] nvarchar(128) NOT NULL,
    [Destination_owner] nvarchar(128) NULL,
    [Resolver_info] nvarchar(517) NULL,
    [Verify_resolver_signature] int NULL,
    CONSTRAINT [PK_dbo_SysMergeArticles] PRIMARY KEY ([Artid])
)
@DELIMITER@

-- One row per conflict; several conflicts of one article share its Tablenick, so no key here.
CREATE TABLE [dbo.MSmerge_conflicts_info] (
    [Tablenick] int NOT NULL,
    [Rowguid] uniqueidentifier NOT NULL,
    [Origin_datasource] nvarchar(255) NULL,
    [Conflict_type] int NULL,
    [Reason_code] int NULL,
    [Reason_text] nvarchar(720) NULL,
    [Pubid] uniqueidentifier NULL,
    [MSrepl_create_time] datetime NOT NULL,
    [Origin_datasource_id] uniqueidentifier NULL
)
@DELIMITER@

-- Menü: Ordner "Replikation" unter "Administration" mit den drei Konflikt-Ansichten
INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000030000', '0c000000-0000-0000-0000-000000000001', NULL, 30, 1, 0, N'Replikation', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000030001', N'ShowForm', N'ReplicationConflictTablesForm', N'Konflikt-Tabellen', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000030001', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000030001', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000030001', '0c000000-0000-0000-0000-000000030000', '0d000000-0000-0000-0000-000000030001', 0, 1, 0, N'Konflikt-Tabellen', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000030002', N'ShowForm', N'MSmerge_conflicts_infoForm', N'Konflikte', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000030002', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000030002', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000030002', '0c000000-0000-0000-0000-000000030000', '0d000000-0000-0000-0000-000000030002', 1, 1, 0, N'Konflikte', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuAction] ([CfgMenuActionID], [ActionName], [Parameter], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0d000000-0000-0000-0000-000000030003', N'ShowForm', N'SysMergeArticlesForm', N'Replizierte Artikel', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgMenuAction] ([CfgGroupCfgMenuActionID], [CfgGroupID], [CfgMenuActionID], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e000000-0000-0000-0000-000000030003', '0a000000-0000-0000-0000-000000000002', '0d000000-0000-0000-0000-000000030003', 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0c000000-0000-0000-0000-000000030003', '0c000000-0000-0000-0000-000000030000', '0d000000-0000-0000-0000-000000030003', 2, 1, 0, N'Replizierte Artikel', NULL, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

-- Tabellen-Definitionen der drei Ansichten mit Leserecht der Administratoren (die Programme prüfen es beim Öffnen)
INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('1d000000-0000-0000-0000-000000030001', N'core.ReplicationConflictTable', N'ReplicationConflictTable', N'BrivoNor.BelmeVioCore.Replication.BusinessObjects.Custom', N'Konflikt-Tabellen', 0, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0b000000-0000-0000-0000-000000030001', '0a000000-0000-0000-0000-000000000002', '1d000000-0000-0000-0000-000000030001', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('1d000000-0000-0000-0000-000000030002', N'dbo.MSmerge_conflicts_info', N'MSmerge_conflicts_infoEntity', N'BrivoNor.BelmeVioCore.Replication.BusinessObjects.Entities', N'Konflikte', 0, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0b000000-0000-0000-0000-000000030002', '0a000000-0000-0000-0000-000000000002', '1d000000-0000-0000-0000-000000030002', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('1d000000-0000-0000-0000-000000030003', N'dbo.SysMergeArticles', N'SysMergeArticlesEntity', N'BrivoNor.BelmeVioCore.Replication.BusinessObjects.Entities', N'Replizierte Artikel', 0, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0b000000-0000-0000-0000-000000030003', '0a000000-0000-0000-0000-000000000002', '1d000000-0000-0000-0000-000000030003', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
