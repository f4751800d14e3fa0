CREATE TABLE [Skiing.Distance] (
    [DistanceID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NULL,
    [Title] nvarchar(255) NULL,
    CONSTRAINT [PK_Skiing_Distance] PRIMARY KEY ([DistanceID])
)
@DELIMITER@
CREATE TABLE [Skiing.ExerciseParameter] (
    [ExerciseParameterID] uniqueidentifier NOT NULL,
    [DistanceID] uniqueidentifier NULL,
    [RadiusID] uniqueidentifier NULL,
    [GroundID] uniqueidentifier NULL,
    [SnowCharacterID] uniqueidentifier NULL,
    [SnowConditionID] uniqueidentifier NULL,
    [Curves] int NULL,
    [ChangeOverCount] int NULL,
    [CompetionStanding] int NULL,
    CONSTRAINT [PK_Skiing_ExerciseParameter] PRIMARY KEY ([ExerciseParameterID])
)
@DELIMITER@
CREATE TABLE [Skiing.Ground] (
    [GroundID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NULL,
    [Title] nvarchar(255) NULL,
    CONSTRAINT [PK_Skiing_Ground] PRIMARY KEY ([GroundID])
)
@DELIMITER@
CREATE TABLE [Skiing.Radius] (
    [RadiusID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NULL,
    [Title] nvarchar(255) NULL,
    CONSTRAINT [PK_Skiing_Radius] PRIMARY KEY ([RadiusID])
)
@DELIMITER@
CREATE TABLE [Skiing.SnowCharacter] (
    [SnowCharacterID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NULL,
    [Title] nvarchar(255) NULL,
    CONSTRAINT [PK_Skiing_SnowCharacter] PRIMARY KEY ([SnowCharacterID])
)
@DELIMITER@
CREATE TABLE [Skiing.SnowCondition] (
    [SnowConditionID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NULL,
    [Title] nvarchar(255) NULL,
    CONSTRAINT [PK_Skiing_SnowCondition] PRIMARY KEY ([SnowConditionID])
)
@DELIMITER@
CREATE TABLE [Skiing.TrainingModule] (
    [TrainingModuleID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Skiing_TrainingModule] PRIMARY KEY ([TrainingModuleID])
)
@DELIMITER@
-- Die Wertelisten der Skiübung (Abstände, Radien, Gelände, Schneeart, Schneebed.): ihre Tabellen mit den Tabellenrechten der Administratoren
-- und ihre Formulare (Formular-Zuordnungen), die ihr Hinzufügen-Knopf öffnet.
INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('1d880000-0000-0000-0000-000000000001', N'Skiing.Distance', N'DistanceEntity', N'BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities', N'Skiing.Distance', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('1e880000-0000-0000-0000-000000000001', '0a000000-0000-0000-0000-000000000002', '1d880000-0000-0000-0000-000000000001', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f880000-0000-0000-0000-000000000001', N'BrivoNor.Trainingstimer.SkiingTrainingUI.Form.Basic.DistanceForm', N'BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.DistanceEntity', N'Abstände', N'Ski', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('1d880000-0000-0000-0000-000000000002', N'Skiing.Radius', N'RadiusEntity', N'BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities', N'Skiing.Radius', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('1e880000-0000-0000-0000-000000000002', '0a000000-0000-0000-0000-000000000002', '1d880000-0000-0000-0000-000000000002', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f880000-0000-0000-0000-000000000002', N'BrivoNor.Trainingstimer.SkiingTrainingUI.Form.Basic.RadiusForm', N'BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.RadiusEntity', N'Radien', N'Ski', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('1d880000-0000-0000-0000-000000000003', N'Skiing.Ground', N'GroundEntity', N'BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities', N'Skiing.Ground', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('1e880000-0000-0000-0000-000000000003', '0a000000-0000-0000-0000-000000000002', '1d880000-0000-0000-0000-000000000003', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f880000-0000-0000-0000-000000000003', N'BrivoNor.Trainingstimer.SkiingTrainingUI.Form.Basic.GroundForm', N'BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.GroundEntity', N'Gelände', N'Ski', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('1d880000-0000-0000-0000-000000000004', N'Skiing.SnowCharacter', N'SnowCharacterEntity', N'BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities', N'Skiing.SnowCharacter', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('1e880000-0000-0000-0000-000000000004', '0a000000-0000-0000-0000-000000000002', '1d880000-0000-0000-0000-000000000004', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f880000-0000-0000-0000-000000000004', N'BrivoNor.Trainingstimer.SkiingTrainingUI.Form.Basic.SnowCharacterForm', N'BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.SnowCharacterEntity', N'Schneearten', N'Ski', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('1d880000-0000-0000-0000-000000000005', N'Skiing.SnowCondition', N'SnowConditionEntity', N'BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities', N'Skiing.SnowCondition', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('1e880000-0000-0000-0000-000000000005', '0a000000-0000-0000-0000-000000000002', '1d880000-0000-0000-0000-000000000005', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0f880000-0000-0000-0000-000000000005', N'BrivoNor.Trainingstimer.SkiingTrainingUI.Form.Basic.SnowConditionForm', N'BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.SnowConditionEntity', N'Schneebedingungen', N'Ski', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
