CREATE TABLE [Trt.AgeGroup] (
    [AgeGroupID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NOT NULL,
    [AgeFrom] int NOT NULL,
    [AgeTo] int NULL,
    [Picture] image NULL,
    [SequenceNumber] tinyint NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Trt_AgeGroup] PRIMARY KEY ([AgeGroupID])
)
@DELIMITER@

CREATE TABLE [Trt.Appointment] (
    [AppointmentID] uniqueidentifier NOT NULL,
    [AppointmentParentID] uniqueidentifier NULL,
    [AppointmentTypeID] uniqueidentifier NOT NULL,
    [CalendarResourceID] uniqueidentifier NULL,
    [Name] nvarchar(50) NULL,
    [StartDate] datetime NULL,
    [EndDate] datetime NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Trt_Appointment] PRIMARY KEY ([AppointmentID])
)
@DELIMITER@

CREATE TABLE [Trt.AppointmentType] (
    [AppointmentTypeID] uniqueidentifier NOT NULL,
    [Name] nvarchar(50) NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Trt_AppointmentType] PRIMARY KEY ([AppointmentTypeID])
)
@DELIMITER@

CREATE TABLE [Trt.CalendarDayFreeText] (
    [CalendarDayFreeTextID] uniqueidentifier NOT NULL,
    [CalendarResourceID] uniqueidentifier NOT NULL,
    [Date] datetime NOT NULL,
    [Text] ntext NULL,
    CONSTRAINT [PK_Trt_CalendarDayFreeText] PRIMARY KEY ([CalendarDayFreeTextID])
)
@DELIMITER@

CREATE TABLE [Trt.CalendarResource] (
    [CalendarResourceID] uniqueidentifier NOT NULL,
    [ResourceTypeID] int NOT NULL,
    CONSTRAINT [PK_Trt_CalendarResource] PRIMARY KEY ([CalendarResourceID])
)
@DELIMITER@

CREATE TABLE [Trt.CalendarResourceWellBeing] (
    [CalendarResourceWellBeingID] uniqueidentifier NOT NULL,
    [CalendarResourceID] uniqueidentifier NOT NULL,
    [Date] datetime NOT NULL,
    [WellBeingStateID] int NOT NULL,
    CONSTRAINT [PK_Trt_CalendarResourceWellBeing] PRIMARY KEY ([CalendarResourceWellBeingID])
)
@DELIMITER@

CREATE TABLE [Trt.Category] (
    [CategoryID] uniqueidentifier NOT NULL,
    [ComputationTypeID] int NULL,
    [IsSportSpecific] bit NOT NULL,
    [Name] nvarchar(100) NULL,
    [Color] int NOT NULL,
    [AssemblyName] nvarchar(255) NULL,
    [Picture] image NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    [TitleDE] nvarchar(255) NULL,
    [TitleIT] nvarchar(255) NULL,
    [TitleEN] nvarchar(255) NULL,
    [TitleFR] nvarchar(255) NULL,
    [DescriptionDE] ntext NULL,
    [DescriptionIT] ntext NULL,
    [DescriptionEN] ntext NULL,
    [DescriptionFR] ntext NULL,
    CONSTRAINT [PK_Trt_Category] PRIMARY KEY ([CategoryID])
)
@DELIMITER@

CREATE TABLE [Trt.CategoryExecution] (
    [CategoryExecutionID] uniqueidentifier NOT NULL,
    [CategoryID] uniqueidentifier NOT NULL,
    [ExecutionID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Trt_CategoryExecution] PRIMARY KEY ([CategoryExecutionID])
)
@DELIMITER@

CREATE TABLE [Trt.CfgUserTrainingModule] (
    [CfgUserTrainingModuleID] uniqueidentifier NOT NULL,
    [CfgUserID] uniqueidentifier NOT NULL,
    [TrainingModuleID] uniqueidentifier NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Trt_CfgUserTrainingModule] PRIMARY KEY ([CfgUserTrainingModuleID])
)
@DELIMITER@

CREATE TABLE [Trt.Competition] (
    [CompetitionID] uniqueidentifier NOT NULL,
    [CategoryID] uniqueidentifier NULL,
    [Name] nvarchar(100) NULL,
    [Title] nvarchar(255) NULL,
    CONSTRAINT [PK_Trt_Competition] PRIMARY KEY ([CompetitionID])
)
@DELIMITER@

CREATE TABLE [Trt.ComputationType] (
    [ComputationTypeID] int NOT NULL,
    [Name] nvarchar(100) NULL,
    [Shortcut] nvarchar(50) NULL,
    CONSTRAINT [PK_Trt_ComputationType] PRIMARY KEY ([ComputationTypeID])
)
@DELIMITER@

CREATE TABLE [Trt.Country] (
    [CountryID] uniqueidentifier NOT NULL,
    [Code] nvarchar(50) NULL,
    [Name] nvarchar(50) NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Trt_Country] PRIMARY KEY ([CountryID])
)
@DELIMITER@

CREATE TABLE [Trt.Execution] (
    [ExecutionID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NULL,
    [Description] ntext NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Trt_Execution] PRIMARY KEY ([ExecutionID])
)
@DELIMITER@

CREATE TABLE [Trt.Exercise] (
    [ExerciseID] uniqueidentifier NOT NULL,
    [CategoryID] uniqueidentifier NOT NULL,
    [AgeGroupID] uniqueidentifier NULL,
    [Name] nvarchar(100) NULL,
    [Description] ntext NULL,
    [Picture] image NULL,
    [ObjectIsDeleted] bit NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Trt_Exercise] PRIMARY KEY ([ExerciseID])
)
@DELIMITER@

CREATE TABLE [Trt.ExerciseParameter] (
    [ExerciseParameterID] uniqueidentifier NOT NULL,
    [ExerciseID] uniqueidentifier NOT NULL,
    [TrainingModuleCommonID] uniqueidentifier NULL,
    [CfgTableDefinitionID] uniqueidentifier NOT NULL,
    [IsTemplate] bit NOT NULL,
    [ExecutionID] uniqueidentifier NULL,
    [MotorActivityID] uniqueidentifier NULL,
    [SubCategoryID] uniqueidentifier NOT NULL,
    [ValueUnit] numeric(19,4) NOT NULL,
    [SequenceNr] int NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Trt_ExerciseParameter] PRIMARY KEY ([ExerciseParameterID])
)
@DELIMITER@

CREATE TABLE [Trt.ExposureParameter] (
    [ExposureParameterID] uniqueidentifier NOT NULL,
    [PersonID] uniqueidentifier NULL,
    [StartDate] datetime NULL,
    [EndDate] datetime NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Trt_ExposureParameter] PRIMARY KEY ([ExposureParameterID])
)
@DELIMITER@

CREATE TABLE [Trt.Gender] (
    [GenderID] int NOT NULL,
    [Name] nvarchar(100) NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Trt_Gender] PRIMARY KEY ([GenderID])
)
@DELIMITER@

CREATE TABLE [Trt.GroupCategory] (
    [GroupCategoryID] uniqueidentifier NOT NULL,
    [GroupID] uniqueidentifier NULL,
    [CategoryID] uniqueidentifier NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Trt_GroupCategory] PRIMARY KEY ([GroupCategoryID])
)
@DELIMITER@

CREATE TABLE [Trt.Group] (
    [GroupID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    [ReferenceValue] numeric(19,4) NOT NULL,
    CONSTRAINT [PK_Trt_Group] PRIMARY KEY ([GroupID])
)
@DELIMITER@

CREATE TABLE [Trt.MotorActivity] (
    [MotorActivityID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NULL,
    [Description] ntext NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Trt_MotorActivity] PRIMARY KEY ([MotorActivityID])
)
@DELIMITER@

CREATE TABLE [Trt.PeriodAppointment] (
    [PeriodAppointmentID] uniqueidentifier NOT NULL,
    [PeriodAppointmentParentID] uniqueidentifier NULL,
    [CalendarResourceID] uniqueidentifier NOT NULL,
    [Name] nvarchar(50) NOT NULL,
    [Description] ntext NOT NULL,
    [StartDate] datetime NOT NULL,
    [EndDate] datetime NOT NULL,
    [Color] int NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Trt_PeriodAppointment] PRIMARY KEY ([PeriodAppointmentID])
)
@DELIMITER@

CREATE TABLE [Trt.Period] (
    [PeriodID] uniqueidentifier NOT NULL,
    [PeriodParentID] uniqueidentifier NULL,
    [CalendarResourceID] uniqueidentifier NOT NULL,
    [Name] nvarchar(50) NOT NULL,
    [Description] ntext NULL,
    [StartDate] datetime NOT NULL,
    [EndDate] datetime NOT NULL,
    [Color] int NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Trt_Period] PRIMARY KEY ([PeriodID])
)
@DELIMITER@

CREATE TABLE [Trt.Person] (
    [PersonID] uniqueidentifier NOT NULL,
    [GenderID] int NULL,
    [PlaceID] uniqueidentifier NULL,
    [JumpConfigurationID] uniqueidentifier NULL,
    [CountryID] uniqueidentifier NULL,
    [LastName] nvarchar(50) NULL,
    [FirstName] nvarchar(50) NULL,
    [Birthday] datetime NULL,
    [Street] nvarchar(100) NULL,
    [Email] nvarchar(50) NULL,
    [Description] nvarchar(4000) NULL,
    [ComparisonSquad] int NULL,
    [DomSite] nvarchar(20) NULL,
    [Size] numeric(19,4) NULL,
    [HeartRateMax] int NULL,
    [Picture] image NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Trt_Person] PRIMARY KEY ([PersonID])
)
@DELIMITER@

CREATE TABLE [Trt.PersonSubGroup] (
    [PersonSubGroupID] uniqueidentifier NOT NULL,
    [PersonID] uniqueidentifier NOT NULL,
    [SubGroupID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Trt_PersonSubGroup] PRIMARY KEY ([PersonSubGroupID])
)
@DELIMITER@

CREATE TABLE [Trt.Place] (
    [PlaceID] uniqueidentifier NOT NULL,
    [CountryID] uniqueidentifier NULL,
    [ZipCode] nvarchar(20) NULL,
    [Name] nvarchar(50) NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Trt_Place] PRIMARY KEY ([PlaceID])
)
@DELIMITER@

CREATE TABLE [Trt.SubCategory] (
    [SubCategoryID] uniqueidentifier NOT NULL,
    [CategoryID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NULL,
    [Description] ntext NULL,
    [Picture] image NULL,
    [SpecificParameterMin] numeric(19,4) NULL,
    [SpecificParameterMax] numeric(19,4) NULL,
    [QualityRating] int NULL,
    [SequenceNumber] int NOT NULL,
    [ObjectIsDeleted] bit NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    [TitleDE] nvarchar(255) NULL,
    [TitleIT] nvarchar(255) NULL,
    [TitleEN] nvarchar(255) NULL,
    [TitleFR] nvarchar(255) NULL,
    [DescriptionDE] ntext NULL,
    [DescriptionIT] ntext NULL,
    [DescriptionEN] ntext NULL,
    [DescriptionFR] ntext NULL,
    CONSTRAINT [PK_Trt_SubCategory] PRIMARY KEY ([SubCategoryID])
)
@DELIMITER@

CREATE TABLE [Trt.SubGroup] (
    [SubGroupID] uniqueidentifier NOT NULL,
    [GroupID] uniqueidentifier NOT NULL,
    [JumpConfigurationID] uniqueidentifier NULL,
    [Name] nvarchar(100) NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Trt_SubGroup] PRIMARY KEY ([SubGroupID])
)
@DELIMITER@

CREATE TABLE [Trt.TrainingModuleAppointment] (
    [TrainingModuleAppointmentID] uniqueidentifier NOT NULL,
    [ParentTrainingModuleAppointmentID] uniqueidentifier NULL,
    [PlannedTrainingModuleAppointmentID] uniqueidentifier NULL,
    [TrainingModuleID] uniqueidentifier NULL,
    [CalendarResourceID] uniqueidentifier NOT NULL,
    [TrainingModuleStateID] int NOT NULL,
    [StartDate] datetime NOT NULL,
    [EndDate] datetime NOT NULL,
    [CompetitionStanding] int NULL,
    CONSTRAINT [PK_Trt_TrainingModuleAppointment] PRIMARY KEY ([TrainingModuleAppointmentID])
)
@DELIMITER@

CREATE TABLE [Trt.TrainingModuleCommon] (
    [TrainingModuleCommonID] uniqueidentifier NOT NULL,
    [CfgTableDefinitionID] uniqueidentifier NOT NULL,
    [IsDiagnosticModule] bit NOT NULL,
    [IsCompetition] bit NOT NULL,
    [CompetitionID] uniqueidentifier NULL,
    [Description] ntext NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    [IsChiefTrainer] bit NOT NULL,
    [TrainingTypeID] uniqueidentifier NULL,
    CONSTRAINT [PK_Trt_TrainingModuleCommon] PRIMARY KEY ([TrainingModuleCommonID])
)
@DELIMITER@

CREATE TABLE [Trt.TrainingModule] (
    [TrainingModuleID] uniqueidentifier NOT NULL,
    [TrainingModuleParentID] uniqueidentifier NULL,
    [CategoryID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NULL,
    [Picture] image NULL,
    [TrainingModulePackageID] uniqueidentifier NULL,
    CONSTRAINT [PK_Trt_TrainingModule] PRIMARY KEY ([TrainingModuleID])
)
@DELIMITER@

CREATE TABLE [Trt.TrainingModulePackage] (
    [TrainingModulePackageID] uniqueidentifier NOT NULL,
    [Commercial] bit NOT NULL,
    [Name] nvarchar(50) NOT NULL,
    [Description] ntext NOT NULL,
    [OwnedUserID] uniqueidentifier NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Trt_TrainingModulePackage] PRIMARY KEY ([TrainingModulePackageID])
)
@DELIMITER@

CREATE TABLE [Trt.TrainingModuleState] (
    [TrainingModuleStateID] int NOT NULL,
    [Name] nvarchar(100) NULL,
    CONSTRAINT [PK_Trt_TrainingModuleState] PRIMARY KEY ([TrainingModuleStateID])
)
@DELIMITER@

CREATE TABLE [Trt.TrainingType] (
    [TrainingTypeID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NULL,
    [TitleDE] nvarchar(255) NULL,
    [TitleIT] nvarchar(255) NULL,
    [TitleEN] nvarchar(255) NULL,
    [TitleFR] nvarchar(255) NULL,
    CONSTRAINT [PK_Trt_TrainingType] PRIMARY KEY ([TrainingTypeID])
)
@DELIMITER@

CREATE TABLE [Trt.ValueUnitDescription] (
    [ValueUnitDesriptionID] int NOT NULL,
    [ValueFrom] int NOT NULL,
    [ValueTo] int NOT NULL,
    [Name] nvarchar(50) NOT NULL,
    [Color] int NOT NULL,
    CONSTRAINT [PK_Trt_ValueUnitDescription] PRIMARY KEY ([ValueUnitDesriptionID])
)
@DELIMITER@

CREATE TABLE [Trt.WellBeingState] (
    [WellBeingStateID] int NOT NULL,
    [Name] nvarchar(50) NOT NULL,
    [Color] int NOT NULL,
    CONSTRAINT [PK_Trt_WellBeingState] PRIMARY KEY ([WellBeingStateID])
)
@DELIMITER@

INSERT INTO [Trt.Gender] ([GenderID], [Name], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (1, N'männlich', 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Trt.Gender] ([GenderID], [Name], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES (2, N'weiblich', 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Trt.TrainingModuleState] ([TrainingModuleStateID], [Name]) VALUES (1, N'Geplant')
@DELIMITER@
INSERT INTO [Trt.TrainingModuleState] ([TrainingModuleStateID], [Name]) VALUES (2, N'Durchgeführt')
@DELIMITER@
INSERT INTO [Trt.WellBeingState] ([WellBeingStateID], [Name], [Color]) VALUES (0, N'sehr schlecht', -65536)
@DELIMITER@
INSERT INTO [Trt.WellBeingState] ([WellBeingStateID], [Name], [Color]) VALUES (1, N'schlecht', -23296)
@DELIMITER@
INSERT INTO [Trt.WellBeingState] ([WellBeingStateID], [Name], [Color]) VALUES (2, N'mittel', -256)
@DELIMITER@
INSERT INTO [Trt.WellBeingState] ([WellBeingStateID], [Name], [Color]) VALUES (3, N'gut', -6632142)
@DELIMITER@
INSERT INTO [Trt.WellBeingState] ([WellBeingStateID], [Name], [Color]) VALUES (4, N'sehr gut', -16744448)
@DELIMITER@
INSERT INTO [Trt.Category] ([CategoryID], [ComputationTypeID], [IsSportSpecific], [Name], [Color], [AssemblyName], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID], [TitleDE], [TitleEN]) VALUES ('596ec996-1d0f-41e4-9944-d65e64424cbd', NULL, 1, N'Ausdauer', -16744193, N'BrivoNor.Trainingstimer.EnduranceTrainingUI', 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', N'Ausdauer', N'Endurance')
@DELIMITER@
INSERT INTO [Trt.Category] ([CategoryID], [ComputationTypeID], [IsSportSpecific], [Name], [Color], [AssemblyName], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID], [TitleDE], [TitleEN]) VALUES ('20873778-6b86-43e4-816a-e508e2617879', NULL, 1, N'Ski', -16728065, N'BrivoNor.Trainingstimer.SkiingTrainingUI', 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', N'Ski', N'Skiing')
@DELIMITER@
INSERT INTO [Trt.Category] ([CategoryID], [ComputationTypeID], [IsSportSpecific], [Name], [Color], [AssemblyName], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID], [TitleDE], [TitleEN]) VALUES ('9f6b3fd1-a5e6-477d-860e-2cabd9dbcbfc', NULL, 1, N'Skisprung', -8355585, N'BrivoNor.Trainingstimer.SkijumpingTrainingUI', 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', N'Skisprung', N'Ski jumping')
@DELIMITER@
INSERT INTO [Trt.Category] ([CategoryID], [ComputationTypeID], [IsSportSpecific], [Name], [Color], [AssemblyName], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID], [TitleDE], [TitleEN]) VALUES ('c0ce62d1-d3a9-4c0c-9dd7-38f890326882', NULL, 1, N'Kraft', -65536, N'BrivoNor.Trainingstimer.PowerTrainingUI', 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', N'Kraft', N'Strength')
@DELIMITER@
INSERT INTO [Trt.Category] ([CategoryID], [ComputationTypeID], [IsSportSpecific], [Name], [Color], [AssemblyName], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID], [TitleDE], [TitleEN]) VALUES ('08400661-10b6-4d52-836e-a9c106960408', NULL, 1, N'Kraftausdauer', -32640, N'BrivoNor.Trainingstimer.MuscularEndTrainingUI', 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', N'Kraftausdauer', N'Muscular endurance')
@DELIMITER@
INSERT INTO [Trt.Category] ([CategoryID], [ComputationTypeID], [IsSportSpecific], [Name], [Color], [AssemblyName], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID], [TitleDE], [TitleEN]) VALUES ('35703cd4-c131-4a23-8d6e-4104895f8d7b', NULL, 1, N'Spiel', -16711936, N'BrivoNor.Trainingstimer.GameTrainingUI', 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', N'Spiel', N'Game')
@DELIMITER@
INSERT INTO [Trt.Category] ([CategoryID], [ComputationTypeID], [IsSportSpecific], [Name], [Color], [AssemblyName], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID], [TitleDE], [TitleEN]) VALUES ('01c3b99e-d2a7-4c68-9a04-42e4db9e55e9', NULL, 1, N'Koordination, Mobilität, Balance', -256, N'BrivoNor.Trainingstimer.CooMobBalTrainingUI', 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', N'Koordination, Mobilität, Balance', N'Coordination, mobility, balance')
@DELIMITER@
INSERT INTO [Trt.Category] ([CategoryID], [ComputationTypeID], [IsSportSpecific], [Name], [Color], [AssemblyName], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID], [TitleDE], [TitleEN]) VALUES ('e812d0d0-0bdf-4ebc-aadb-76f0472bfc94', NULL, 1, N'Schwimmen', -16776961, N'BrivoNor.Trainingstimer.SwimmingTrainingUI', 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', N'Schwimmen', N'Swimming')
@DELIMITER@
INSERT INTO [Core.GFLayoutStorage] ([GFLayoutStorageID], [EntityType]) VALUES ('787fe7e5-feea-40db-9fe2-8c5c302ec0ca', N'CfgGroup')
@DELIMITER@
INSERT INTO [Core.CfgGroup] ([CfgGroupID], [Name], [IsSystem], [IsActive], [IsChangingLayoutAllowed], [IsAddingColumnsAllowed], [IsSavingLayoutForGroupAllowed], [IsSavingLayoutForMeAllowed], [IsSavingLayoutForDefaultAllowed], [IsChangingMenuAllowed], [IsAddingMenuActionAllowed], [IsDmsSupervisor], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('787fe7e5-feea-40db-9fe2-8c5c302ec0ca', N'Cheftrainer', 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Core.GFLayoutStorage] ([GFLayoutStorageID], [EntityType]) VALUES ('eba756ad-fd9c-49c6-b9fa-a318cc151694', N'CfgGroup')
@DELIMITER@
INSERT INTO [Core.CfgGroup] ([CfgGroupID], [Name], [IsSystem], [IsActive], [IsChangingLayoutAllowed], [IsAddingColumnsAllowed], [IsSavingLayoutForGroupAllowed], [IsSavingLayoutForMeAllowed], [IsSavingLayoutForDefaultAllowed], [IsChangingMenuAllowed], [IsAddingMenuActionAllowed], [IsDmsSupervisor], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('eba756ad-fd9c-49c6-b9fa-a318cc151694', N'Trainer', 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Core.GFLayoutStorage] ([GFLayoutStorageID], [EntityType]) VALUES ('e23e42af-c91b-479f-bf8e-9afe722a9c5d', N'CfgGroup')
@DELIMITER@
INSERT INTO [Core.CfgGroup] ([CfgGroupID], [Name], [IsSystem], [IsActive], [IsChangingLayoutAllowed], [IsAddingColumnsAllowed], [IsSavingLayoutForGroupAllowed], [IsSavingLayoutForMeAllowed], [IsSavingLayoutForDefaultAllowed], [IsChangingMenuAllowed], [IsAddingMenuActionAllowed], [IsDmsSupervisor], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('e23e42af-c91b-479f-bf8e-9afe722a9c5d', N'Athlet', 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Core.CfgMenuNode] ([CfgMenuNodeID], [ParentCfgMenuNodeID], [CfgMenuActionID], [SequenceNumber], [IsActive], [IsExpanded], [Title], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('e9bda6dd-2451-483d-9fc1-00a2e672b065', NULL, NULL, 0, 1, 0, N'Gruppen', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Trt.TrainingType] ([TrainingTypeID], [Name], [TitleDE], [TitleEN]) VALUES ('6f2d0c8e-3b1a-4e57-9a40-1c2b7d9e5a11', N'Entwicklung', N'Entwicklung', N'Development')
@DELIMITER@
INSERT INTO [Trt.TrainingType] ([TrainingTypeID], [Name], [TitleDE], [TitleEN]) VALUES ('a3e5b7c9-2d4f-4a61-8b03-5e7f9a1c3d22', N'Transfer', N'Transfer', N'Transfer')
@DELIMITER@
INSERT INTO [Trt.TrainingType] ([TrainingTypeID], [Name], [TitleDE], [TitleEN]) VALUES ('c1d3e5f7-4a6b-4c8d-9e0f-7a9b1c3d5e33', N'Aktivierung', N'Aktivierung', N'Activation')
@DELIMITER@
INSERT INTO [Trt.SubCategory] ([SubCategoryID], [CategoryID], [Name], [SequenceNumber], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID], [TitleDE], [TitleEN]) VALUES ('c9815dd4-9f7a-439f-a4c6-fcf2a46b5064', 'c0ce62d1-d3a9-4c0c-9dd7-38f890326882', N'Schnellkraft', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', N'Schnellkraft', N'Speed strength')
@DELIMITER@
INSERT INTO [Trt.SubCategory] ([SubCategoryID], [CategoryID], [Name], [SequenceNumber], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID], [TitleDE], [TitleEN]) VALUES ('6a547c35-a171-4b04-8b01-99968d2f53d9', 'c0ce62d1-d3a9-4c0c-9dd7-38f890326882', N'Explosivkraft', 2, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', N'Explosivkraft', N'Explosive strength')
@DELIMITER@
INSERT INTO [Trt.SubCategory] ([SubCategoryID], [CategoryID], [Name], [SequenceNumber], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID], [TitleDE], [TitleEN]) VALUES ('484865ed-1175-47e8-8bf7-902d0bda893c', 'c0ce62d1-d3a9-4c0c-9dd7-38f890326882', N'Kraft dynamisch', 3, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', N'Kraft dynamisch', N'Dynamic strength')
@DELIMITER@
INSERT INTO [Trt.SubCategory] ([SubCategoryID], [CategoryID], [Name], [SequenceNumber], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID], [TitleDE], [TitleEN]) VALUES ('ec820aec-ad60-4f91-b5e4-846cb790b6e5', 'c0ce62d1-d3a9-4c0c-9dd7-38f890326882', N'Kraftpotenzial', 4, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', N'Kraftpotenzial', N'Strength potential')
@DELIMITER@
INSERT INTO [Trt.SubCategory] ([SubCategoryID], [CategoryID], [Name], [SequenceNumber], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID], [TitleDE], [TitleEN]) VALUES ('ea4d8c8d-8963-411c-83e9-d46c268f21cb', 'c0ce62d1-d3a9-4c0c-9dd7-38f890326882', N'Maximalkraft', 5, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', N'Maximalkraft', N'Maximum strength')
@DELIMITER@
INSERT INTO [Trt.SubCategory] ([SubCategoryID], [CategoryID], [Name], [SequenceNumber], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID], [TitleDE], [TitleEN]) VALUES ('37112271-3e47-4ed7-9379-e63cad5dd800', '08400661-10b6-4d52-836e-a9c106960408', N'Kraftausdauer', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', N'Kraftausdauer', N'Muscular endurance')
@DELIMITER@
INSERT INTO [Trt.SubCategory] ([SubCategoryID], [CategoryID], [Name], [SequenceNumber], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID], [TitleDE], [TitleEN]) VALUES ('673a9054-3d34-448c-b367-8237ea38795c', '596ec996-1d0f-41e4-9944-d65e64424cbd', N'Ausdauer', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', N'Ausdauer', N'Endurance')
@DELIMITER@
INSERT INTO [Trt.SubCategory] ([SubCategoryID], [CategoryID], [Name], [SequenceNumber], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID], [TitleDE], [TitleEN]) VALUES ('067ba2db-d9a8-4998-9922-381e662d3099', '20873778-6b86-43e4-816a-e508e2617879', N'Ski', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', N'Ski', N'Skiing')
@DELIMITER@
INSERT INTO [Trt.SubCategory] ([SubCategoryID], [CategoryID], [Name], [SequenceNumber], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID], [TitleDE], [TitleEN]) VALUES ('48232748-dd84-414f-bfb0-fcbd9e159955', '9f6b3fd1-a5e6-477d-860e-2cabd9dbcbfc', N'Skisprung', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', N'Skisprung', N'Ski jumping')
@DELIMITER@
INSERT INTO [Trt.SubCategory] ([SubCategoryID], [CategoryID], [Name], [SequenceNumber], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID], [TitleDE], [TitleEN]) VALUES ('92db3dd7-0255-47a3-a5a6-3cb4c222907b', '35703cd4-c131-4a23-8d6e-4104895f8d7b', N'Spiel', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', N'Spiel', N'Game')
@DELIMITER@
INSERT INTO [Trt.SubCategory] ([SubCategoryID], [CategoryID], [Name], [SequenceNumber], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID], [TitleDE], [TitleEN]) VALUES ('8faf95a1-2b2f-4119-813d-91943d4bafd1', '01c3b99e-d2a7-4c68-9a04-42e4db9e55e9', N'Koordination, Mobilität, Balance', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', N'Koordination, Mobilität, Balance', N'Coordination, mobility, balance')
@DELIMITER@
INSERT INTO [Trt.SubCategory] ([SubCategoryID], [CategoryID], [Name], [SequenceNumber], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID], [TitleDE], [TitleEN]) VALUES ('6b2b4568-6a23-478f-97bb-de93d3f42742', 'e812d0d0-0bdf-4ebc-aadb-76f0472bfc94', N'Schwimmen', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', N'Schwimmen', N'Swimming')
@DELIMITER@
INSERT INTO [Trt.Execution] ([ExecutionID], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('6b7e568b-564d-58ef-86e0-49a1f0507f4b', N'Dauermethode', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Trt.CategoryExecution] ([CategoryExecutionID], [CategoryID], [ExecutionID]) VALUES ('b50a59db-c096-54a7-a210-a024008f897f', '596ec996-1d0f-41e4-9944-d65e64424cbd', '6b7e568b-564d-58ef-86e0-49a1f0507f4b')
@DELIMITER@
INSERT INTO [Trt.Execution] ([ExecutionID], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('06509930-4632-5f84-a25b-551e89c9c651', N'Intervallmethode', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Trt.CategoryExecution] ([CategoryExecutionID], [CategoryID], [ExecutionID]) VALUES ('7e779ae9-1dd7-56f7-ab5d-fd65655069e7', '596ec996-1d0f-41e4-9944-d65e64424cbd', '06509930-4632-5f84-a25b-551e89c9c651')
@DELIMITER@
INSERT INTO [Trt.Execution] ([ExecutionID], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('d8b41fa9-2974-5ded-a5ca-458c32645c70', N'Technik', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Trt.CategoryExecution] ([CategoryExecutionID], [CategoryID], [ExecutionID]) VALUES ('951e7755-4660-5c43-8ac7-a4bc93dad138', '20873778-6b86-43e4-816a-e508e2617879', 'd8b41fa9-2974-5ded-a5ca-458c32645c70')
@DELIMITER@
INSERT INTO [Trt.Execution] ([ExecutionID], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('c83f6b6f-1770-56fd-bbad-cb6880236beb', N'Tempo', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Trt.CategoryExecution] ([CategoryExecutionID], [CategoryID], [ExecutionID]) VALUES ('a3ceb02c-76eb-5dcc-8eb8-9282edc55394', '20873778-6b86-43e4-816a-e508e2617879', 'c83f6b6f-1770-56fd-bbad-cb6880236beb')
@DELIMITER@
INSERT INTO [Trt.Execution] ([ExecutionID], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('3aebbf25-c360-53ce-b828-3aa057998c94', N'Imitation', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Trt.CategoryExecution] ([CategoryExecutionID], [CategoryID], [ExecutionID]) VALUES ('019cee52-b0d6-50f3-9249-1bcf242a8c66', '9f6b3fd1-a5e6-477d-860e-2cabd9dbcbfc', '3aebbf25-c360-53ce-b828-3aa057998c94')
@DELIMITER@
INSERT INTO [Trt.Execution] ([ExecutionID], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('62defa14-07d7-5269-8d5d-578931b72658', N'Sprung', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Trt.CategoryExecution] ([CategoryExecutionID], [CategoryID], [ExecutionID]) VALUES ('ed878736-8812-5eb4-bf99-8b99ba335153', '9f6b3fd1-a5e6-477d-860e-2cabd9dbcbfc', '62defa14-07d7-5269-8d5d-578931b72658')
@DELIMITER@
INSERT INTO [Trt.Execution] ([ExecutionID], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('ac53dd84-c9e0-5dbf-baae-7e48e16443ad', N'Freihantel', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Trt.CategoryExecution] ([CategoryExecutionID], [CategoryID], [ExecutionID]) VALUES ('8b955030-7fac-54ed-9970-fbc36ac4fec1', 'c0ce62d1-d3a9-4c0c-9dd7-38f890326882', 'ac53dd84-c9e0-5dbf-baae-7e48e16443ad')
@DELIMITER@
INSERT INTO [Trt.Execution] ([ExecutionID], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0e042310-2484-50f8-a43d-65f2658b78d0', N'Maschine', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Trt.CategoryExecution] ([CategoryExecutionID], [CategoryID], [ExecutionID]) VALUES ('97ceeff6-affb-5f6b-8351-bb4863f695ea', 'c0ce62d1-d3a9-4c0c-9dd7-38f890326882', '0e042310-2484-50f8-a43d-65f2658b78d0')
@DELIMITER@
INSERT INTO [Trt.Execution] ([ExecutionID], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('6ccb0bfb-3551-584c-a80d-9b6c68ffe944', N'Zirkel', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Trt.CategoryExecution] ([CategoryExecutionID], [CategoryID], [ExecutionID]) VALUES ('c6b61307-04ed-590c-8745-28a82372f7d0', '08400661-10b6-4d52-836e-a9c106960408', '6ccb0bfb-3551-584c-a80d-9b6c68ffe944')
@DELIMITER@
INSERT INTO [Trt.Execution] ([ExecutionID], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('2e9effd0-1261-5de3-8dce-d67bb6806e59', N'Station', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Trt.CategoryExecution] ([CategoryExecutionID], [CategoryID], [ExecutionID]) VALUES ('b3e13ffc-87ad-5f26-a03a-8580719e10cd', '08400661-10b6-4d52-836e-a9c106960408', '2e9effd0-1261-5de3-8dce-d67bb6806e59')
@DELIMITER@
INSERT INTO [Trt.Execution] ([ExecutionID], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('665af134-66aa-521d-9f3d-33deabe14a7f', N'Spielform', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Trt.CategoryExecution] ([CategoryExecutionID], [CategoryID], [ExecutionID]) VALUES ('9c25cae8-ca69-54d9-9e3f-1bc7d5a52845', '35703cd4-c131-4a23-8d6e-4104895f8d7b', '665af134-66aa-521d-9f3d-33deabe14a7f')
@DELIMITER@
INSERT INTO [Trt.Execution] ([ExecutionID], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('cce4b0fd-34af-5701-9718-f535aa4050a5', N'Übungsform', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Trt.CategoryExecution] ([CategoryExecutionID], [CategoryID], [ExecutionID]) VALUES ('2647fbb9-bd08-5fea-8fae-d2f802ecc2ea', '35703cd4-c131-4a23-8d6e-4104895f8d7b', 'cce4b0fd-34af-5701-9718-f535aa4050a5')
@DELIMITER@
INSERT INTO [Trt.Execution] ([ExecutionID], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('d93d240f-ffe5-5634-9583-82c9f4430c43', N'Einzeln', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Trt.CategoryExecution] ([CategoryExecutionID], [CategoryID], [ExecutionID]) VALUES ('85384013-88a4-5eda-b04d-ed5a80ca34c1', '01c3b99e-d2a7-4c68-9a04-42e4db9e55e9', 'd93d240f-ffe5-5634-9583-82c9f4430c43')
@DELIMITER@
INSERT INTO [Trt.Execution] ([ExecutionID], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('1da277c1-9c1e-5fa9-9f0a-37217dad1615', N'Partner', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Trt.CategoryExecution] ([CategoryExecutionID], [CategoryID], [ExecutionID]) VALUES ('457c918f-f542-5e45-a7b4-335c34d50f95', '01c3b99e-d2a7-4c68-9a04-42e4db9e55e9', '1da277c1-9c1e-5fa9-9f0a-37217dad1615')
@DELIMITER@
INSERT INTO [Trt.Execution] ([ExecutionID], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('c533df58-3835-5998-8531-1515029e8322', N'Kraul', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Trt.CategoryExecution] ([CategoryExecutionID], [CategoryID], [ExecutionID]) VALUES ('fb0009ea-9c48-5533-9a82-5ce4d5c805bf', 'e812d0d0-0bdf-4ebc-aadb-76f0472bfc94', 'c533df58-3835-5998-8531-1515029e8322')
@DELIMITER@
INSERT INTO [Trt.Execution] ([ExecutionID], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('a9f88c23-154e-5dcb-bfad-d9d45b261b16', N'Brust', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Trt.CategoryExecution] ([CategoryExecutionID], [CategoryID], [ExecutionID]) VALUES ('ea5a71c8-7f98-5fa6-a3c3-62888e0d0ecc', 'e812d0d0-0bdf-4ebc-aadb-76f0472bfc94', 'a9f88c23-154e-5dcb-bfad-d9d45b261b16')
@DELIMITER@
INSERT INTO [Trt.MotorActivity] ([MotorActivityID], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('2e547c12-4d86-57b5-9506-c14751c32650', N'Kraft', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Trt.MotorActivity] ([MotorActivityID], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('dd0226e6-3baf-5e0e-80da-4811b84eb7d0', N'Ausdauer', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Trt.MotorActivity] ([MotorActivityID], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('f0872a72-07c8-5b50-a02c-851fc591a1f3', N'Schnelligkeit', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Trt.MotorActivity] ([MotorActivityID], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('00de8329-1e12-55c0-8818-8872b9c99215', N'Koordination', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Trt.MotorActivity] ([MotorActivityID], [Name], [Description], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('a737f47c-1627-5279-b8b1-0748ac131e1a', N'Beweglichkeit', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('22e800a6-3ce7-5f46-a48a-5ab28f5289f4', N'Trt.AgeGroup', N'AgeGroupEntity', N'BrivoNor.Trainingstimer.BusinessObjects.Entities', N'AgeGroup', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('19c34eab-224c-5b89-aa00-e3c0566078cf', '0a000000-0000-0000-0000-000000000002', '22e800a6-3ce7-5f46-a48a-5ab28f5289f4', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('4708aeaa-9e1e-52f1-8537-438d14ae38b8', N'Trt.ExerciseParameter', N'ExerciseParameterEntity', N'BrivoNor.Trainingstimer.BusinessObjects.Entities', N'ExerciseParameter', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('e3889cb7-1925-553d-b22c-b655c40bc410', '0a000000-0000-0000-0000-000000000002', '4708aeaa-9e1e-52f1-8537-438d14ae38b8', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('c04950bc-ca74-57d4-a3f3-0da1f01935d5', N'MuscularEnd.ExerciseParameter', N'ExerciseParameterEntity', N'BrivoNor.Trainingstimer.MuscularEndBusinessObjects.Entities', N'MuscularEnd.ExerciseParameter', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('a293286c-74de-50c5-978e-09a3ecac3c60', '0a000000-0000-0000-0000-000000000002', 'c04950bc-ca74-57d4-a3f3-0da1f01935d5', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('482296df-b338-5d28-9792-fa976b7d73a6', N'Power.ExerciseParameter', N'ExerciseParameterEntity', N'BrivoNor.Trainingstimer.PowerBusinessObjects.Entities', N'Power.ExerciseParameter', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('b2b596cd-0a23-561e-8819-90d0d1d84686', '0a000000-0000-0000-0000-000000000002', '482296df-b338-5d28-9792-fa976b7d73a6', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('bb04dd13-1bdc-518f-a894-62d2717757db', N'Endurance.ExerciseParameter', N'ExerciseParameterEntity', N'BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities', N'Endurance.ExerciseParameter', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('2eb09fb0-df2d-53a6-bd9f-dbac731060aa', '0a000000-0000-0000-0000-000000000002', 'bb04dd13-1bdc-518f-a894-62d2717757db', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('d5a7af4b-db4b-54a8-a47a-eac6dc216799', N'CooMobBal.ExerciseParameter', N'ExerciseParameterEntity', N'BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities', N'CooMobBal.ExerciseParameter', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('e003851b-b703-50cf-b760-6af0b4e2ceba', '0a000000-0000-0000-0000-000000000002', 'd5a7af4b-db4b-54a8-a47a-eac6dc216799', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('bcc819d2-33eb-54c2-90cc-de75cdffb0b5', N'Game.ExerciseParameter', N'ExerciseParameterEntity', N'BrivoNor.Trainingstimer.GameBusinessObjects.Entities', N'Game.ExerciseParameter', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('16e4f6e5-ebea-5486-9e9b-c4ff0676305a', '0a000000-0000-0000-0000-000000000002', 'bcc819d2-33eb-54c2-90cc-de75cdffb0b5', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('843d5735-8c33-5db3-a35b-00d02689a6fe', N'Skiing.ExerciseParameter', N'ExerciseParameterEntity', N'BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities', N'Skiing.ExerciseParameter', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('5f7941fb-9824-55a2-88f6-2a89ff18cc02', '0a000000-0000-0000-0000-000000000002', '843d5735-8c33-5db3-a35b-00d02689a6fe', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('212dfe2e-593a-526e-af22-27a4999d87a9', N'SkiJumping.ExerciseParameter', N'ExerciseParameterEntity', N'BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities', N'SkiJumping.ExerciseParameter', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('cd6ecc85-308f-559c-ac16-f2b712235ada', '0a000000-0000-0000-0000-000000000002', '212dfe2e-593a-526e-af22-27a4999d87a9', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('76505705-d365-56d1-9b4e-bb437824453f', N'Swimming.ExerciseParameter', N'ExerciseParameterEntity', N'BrivoNor.Trainingstimer.SwimmingBusinessObjects.Entities', N'Swimming.ExerciseParameter', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgGroupCfgTableDefinition] ([CfgGroupCfgTableDefinitionID], [CfgGroupID], [CfgTableDefinitionID], [IsReadAllowed], [IsNewAllowed], [IsChangeAllowed], [IsDeleteAllowed], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('aad12b60-856d-5a78-b50e-db08d5514696', '0a000000-0000-0000-0000-000000000002', '76505705-d365-56d1-9b4e-bb437824453f', 1, 1, 1, 1, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

-- Tabellen der Auswahllisten Kategorie und Motorik (die Grid-Formate unten verweisen auf sie)
INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('1d740000-0000-0000-0000-000000000001', N'Trt.Category', N'CategoryEntity', N'BrivoNor.Trainingstimer.BusinessObjects.Entities', N'Category', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('1d740000-0000-0000-0000-000000000002', N'Trt.MotorActivity', N'MotorActivityEntity', N'BrivoNor.Trainingstimer.BusinessObjects.Entities', N'MotorActivity', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@

-- Grid-Formate 'Default' der Übungslisten (Übungsliste, Übung hinzufügen) mit dem Namen der Übung, der Kategorie- und
-- der Motorik-Auswahl mit ihrem Namen, in der Standard-Ablage aus 026; die übrigen Eigenschaften bleiben verborgen
INSERT INTO [Core.GFGridFormat] ([GFGridFormatID], [CfgTableDefinitionID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000001', 'c04950bc-ca74-57d4-a3f3-0da1f01935d5', N'Default')
@DELIMITER@
INSERT INTO [Core.GFBand] ([GFBandID], [GFGridFormatID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000002', '1f740000-0000-0000-0000-000000000001', N'(MAIN)')
@DELIMITER@
INSERT INTO [Core.GFGridFormatLayoutStorage] ([GFGridFormatLayoutStorageID], [GFGridFormatID], [GFLayoutStorageID], [AllowFiltering], [AllowGroupBy], [AutoAdjustToTableWidth], [RecordNavigatorVisible], [ReadOnly], [RowHeight], [ExpandRows]) VALUES ('1f740000-0000-0000-0000-000000000003', '1f740000-0000-0000-0000-000000000001', '0a0f0000-0000-0000-0000-000000000001', 0, 0, 0, 0, 1, 18, 0)
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorage] ([GFBandLayoutStorageID], [GFBandID], [GFGridFormatLayoutStorageID], [Visible], [RowHeight]) VALUES ('1f740000-0000-0000-0000-000000000004', '1f740000-0000-0000-0000-000000000002', '1f740000-0000-0000-0000-000000000003', 1, 18)
@DELIMITER@
INSERT INTO [Core.GFColumn] ([GFColumnID], [GFBandID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000005', '1f740000-0000-0000-0000-000000000002', N'ExerciseName')
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorageColumn] ([GFBandLayoutStorageColumnID], [CfgBandLayoutStorageID], [GFColumnID], [SequenceNumber], [Visible], [ReadOnly], [Caption], [Width], [FormatString], [HorizontalAlign], [VerticalAlign], [SummaryAverage], [SummaryCount], [SummaryMaximum], [SummaryMinimum], [SummarySum], [AllowGroupBy], [AllowRowFiltering], [CellMultiLine]) VALUES ('1f740000-0000-0000-0000-000000000006', '1f740000-0000-0000-0000-000000000004', '1f740000-0000-0000-0000-000000000005', 0, 1, 1, N'Übung', 250, NULL, 0, 1, 0, 0, 0, 0, 0, 1, 1, 0)
@DELIMITER@
INSERT INTO [Core.GFColumn] ([GFColumnID], [GFBandID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000007', '1f740000-0000-0000-0000-000000000002', N'LoadValue')
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorageColumn] ([GFBandLayoutStorageColumnID], [CfgBandLayoutStorageID], [GFColumnID], [SequenceNumber], [Visible], [ReadOnly], [Caption], [Width], [FormatString], [HorizontalAlign], [VerticalAlign], [SummaryAverage], [SummaryCount], [SummaryMaximum], [SummaryMinimum], [SummarySum], [AllowGroupBy], [AllowRowFiltering], [CellMultiLine]) VALUES ('1f740000-0000-0000-0000-000000000008', '1f740000-0000-0000-0000-000000000004', '1f740000-0000-0000-0000-000000000007', 1, 1, 1, N'Last', 60, N'0.##', 2, 1, 0, 0, 0, 0, 0, 1, 1, 0)
@DELIMITER@
INSERT INTO [Core.GFGridFormat] ([GFGridFormatID], [CfgTableDefinitionID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000009', '482296df-b338-5d28-9792-fa976b7d73a6', N'Default')
@DELIMITER@
INSERT INTO [Core.GFBand] ([GFBandID], [GFGridFormatID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000010', '1f740000-0000-0000-0000-000000000009', N'(MAIN)')
@DELIMITER@
INSERT INTO [Core.GFGridFormatLayoutStorage] ([GFGridFormatLayoutStorageID], [GFGridFormatID], [GFLayoutStorageID], [AllowFiltering], [AllowGroupBy], [AutoAdjustToTableWidth], [RecordNavigatorVisible], [ReadOnly], [RowHeight], [ExpandRows]) VALUES ('1f740000-0000-0000-0000-000000000011', '1f740000-0000-0000-0000-000000000009', '0a0f0000-0000-0000-0000-000000000001', 0, 0, 0, 0, 1, 18, 0)
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorage] ([GFBandLayoutStorageID], [GFBandID], [GFGridFormatLayoutStorageID], [Visible], [RowHeight]) VALUES ('1f740000-0000-0000-0000-000000000012', '1f740000-0000-0000-0000-000000000010', '1f740000-0000-0000-0000-000000000011', 1, 18)
@DELIMITER@
INSERT INTO [Core.GFColumn] ([GFColumnID], [GFBandID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000013', '1f740000-0000-0000-0000-000000000010', N'ExerciseName')
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorageColumn] ([GFBandLayoutStorageColumnID], [CfgBandLayoutStorageID], [GFColumnID], [SequenceNumber], [Visible], [ReadOnly], [Caption], [Width], [FormatString], [HorizontalAlign], [VerticalAlign], [SummaryAverage], [SummaryCount], [SummaryMaximum], [SummaryMinimum], [SummarySum], [AllowGroupBy], [AllowRowFiltering], [CellMultiLine]) VALUES ('1f740000-0000-0000-0000-000000000014', '1f740000-0000-0000-0000-000000000012', '1f740000-0000-0000-0000-000000000013', 0, 1, 1, N'Übung', 250, NULL, 0, 1, 0, 0, 0, 0, 0, 1, 1, 0)
@DELIMITER@
INSERT INTO [Core.GFColumn] ([GFColumnID], [GFBandID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000015', '1f740000-0000-0000-0000-000000000010', N'LoadValue')
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorageColumn] ([GFBandLayoutStorageColumnID], [CfgBandLayoutStorageID], [GFColumnID], [SequenceNumber], [Visible], [ReadOnly], [Caption], [Width], [FormatString], [HorizontalAlign], [VerticalAlign], [SummaryAverage], [SummaryCount], [SummaryMaximum], [SummaryMinimum], [SummarySum], [AllowGroupBy], [AllowRowFiltering], [CellMultiLine]) VALUES ('1f740000-0000-0000-0000-000000000016', '1f740000-0000-0000-0000-000000000012', '1f740000-0000-0000-0000-000000000015', 1, 1, 1, N'Last', 60, N'0.##', 2, 1, 0, 0, 0, 0, 0, 1, 1, 0)
@DELIMITER@
INSERT INTO [Core.GFGridFormat] ([GFGridFormatID], [CfgTableDefinitionID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000017', 'bb04dd13-1bdc-518f-a894-62d2717757db', N'Default')
@DELIMITER@
INSERT INTO [Core.GFBand] ([GFBandID], [GFGridFormatID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000018', '1f740000-0000-0000-0000-000000000017', N'(MAIN)')
@DELIMITER@
INSERT INTO [Core.GFGridFormatLayoutStorage] ([GFGridFormatLayoutStorageID], [GFGridFormatID], [GFLayoutStorageID], [AllowFiltering], [AllowGroupBy], [AutoAdjustToTableWidth], [RecordNavigatorVisible], [ReadOnly], [RowHeight], [ExpandRows]) VALUES ('1f740000-0000-0000-0000-000000000019', '1f740000-0000-0000-0000-000000000017', '0a0f0000-0000-0000-0000-000000000001', 0, 0, 0, 0, 1, 18, 0)
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorage] ([GFBandLayoutStorageID], [GFBandID], [GFGridFormatLayoutStorageID], [Visible], [RowHeight]) VALUES ('1f740000-0000-0000-0000-000000000020', '1f740000-0000-0000-0000-000000000018', '1f740000-0000-0000-0000-000000000019', 1, 18)
@DELIMITER@
INSERT INTO [Core.GFColumn] ([GFColumnID], [GFBandID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000021', '1f740000-0000-0000-0000-000000000018', N'ExerciseName')
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorageColumn] ([GFBandLayoutStorageColumnID], [CfgBandLayoutStorageID], [GFColumnID], [SequenceNumber], [Visible], [ReadOnly], [Caption], [Width], [FormatString], [HorizontalAlign], [VerticalAlign], [SummaryAverage], [SummaryCount], [SummaryMaximum], [SummaryMinimum], [SummarySum], [AllowGroupBy], [AllowRowFiltering], [CellMultiLine]) VALUES ('1f740000-0000-0000-0000-000000000022', '1f740000-0000-0000-0000-000000000020', '1f740000-0000-0000-0000-000000000021', 0, 1, 1, N'Übung', 250, NULL, 0, 1, 0, 0, 0, 0, 0, 1, 1, 0)
@DELIMITER@
INSERT INTO [Core.GFGridFormat] ([GFGridFormatID], [CfgTableDefinitionID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000023', 'd5a7af4b-db4b-54a8-a47a-eac6dc216799', N'Default')
@DELIMITER@
INSERT INTO [Core.GFBand] ([GFBandID], [GFGridFormatID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000024', '1f740000-0000-0000-0000-000000000023', N'(MAIN)')
@DELIMITER@
INSERT INTO [Core.GFGridFormatLayoutStorage] ([GFGridFormatLayoutStorageID], [GFGridFormatID], [GFLayoutStorageID], [AllowFiltering], [AllowGroupBy], [AutoAdjustToTableWidth], [RecordNavigatorVisible], [ReadOnly], [RowHeight], [ExpandRows]) VALUES ('1f740000-0000-0000-0000-000000000025', '1f740000-0000-0000-0000-000000000023', '0a0f0000-0000-0000-0000-000000000001', 0, 0, 0, 0, 1, 18, 0)
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorage] ([GFBandLayoutStorageID], [GFBandID], [GFGridFormatLayoutStorageID], [Visible], [RowHeight]) VALUES ('1f740000-0000-0000-0000-000000000026', '1f740000-0000-0000-0000-000000000024', '1f740000-0000-0000-0000-000000000025', 1, 18)
@DELIMITER@
INSERT INTO [Core.GFColumn] ([GFColumnID], [GFBandID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000027', '1f740000-0000-0000-0000-000000000024', N'ExerciseName')
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorageColumn] ([GFBandLayoutStorageColumnID], [CfgBandLayoutStorageID], [GFColumnID], [SequenceNumber], [Visible], [ReadOnly], [Caption], [Width], [FormatString], [HorizontalAlign], [VerticalAlign], [SummaryAverage], [SummaryCount], [SummaryMaximum], [SummaryMinimum], [SummarySum], [AllowGroupBy], [AllowRowFiltering], [CellMultiLine]) VALUES ('1f740000-0000-0000-0000-000000000028', '1f740000-0000-0000-0000-000000000026', '1f740000-0000-0000-0000-000000000027', 0, 1, 1, N'Übung', 250, NULL, 0, 1, 0, 0, 0, 0, 0, 1, 1, 0)
@DELIMITER@
INSERT INTO [Core.GFGridFormat] ([GFGridFormatID], [CfgTableDefinitionID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000029', 'bcc819d2-33eb-54c2-90cc-de75cdffb0b5', N'Default')
@DELIMITER@
INSERT INTO [Core.GFBand] ([GFBandID], [GFGridFormatID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000030', '1f740000-0000-0000-0000-000000000029', N'(MAIN)')
@DELIMITER@
INSERT INTO [Core.GFGridFormatLayoutStorage] ([GFGridFormatLayoutStorageID], [GFGridFormatID], [GFLayoutStorageID], [AllowFiltering], [AllowGroupBy], [AutoAdjustToTableWidth], [RecordNavigatorVisible], [ReadOnly], [RowHeight], [ExpandRows]) VALUES ('1f740000-0000-0000-0000-000000000031', '1f740000-0000-0000-0000-000000000029', '0a0f0000-0000-0000-0000-000000000001', 0, 0, 0, 0, 1, 18, 0)
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorage] ([GFBandLayoutStorageID], [GFBandID], [GFGridFormatLayoutStorageID], [Visible], [RowHeight]) VALUES ('1f740000-0000-0000-0000-000000000032', '1f740000-0000-0000-0000-000000000030', '1f740000-0000-0000-0000-000000000031', 1, 18)
@DELIMITER@
INSERT INTO [Core.GFColumn] ([GFColumnID], [GFBandID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000033', '1f740000-0000-0000-0000-000000000030', N'ExerciseName')
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorageColumn] ([GFBandLayoutStorageColumnID], [CfgBandLayoutStorageID], [GFColumnID], [SequenceNumber], [Visible], [ReadOnly], [Caption], [Width], [FormatString], [HorizontalAlign], [VerticalAlign], [SummaryAverage], [SummaryCount], [SummaryMaximum], [SummaryMinimum], [SummarySum], [AllowGroupBy], [AllowRowFiltering], [CellMultiLine]) VALUES ('1f740000-0000-0000-0000-000000000034', '1f740000-0000-0000-0000-000000000032', '1f740000-0000-0000-0000-000000000033', 0, 1, 1, N'Übung', 250, NULL, 0, 1, 0, 0, 0, 0, 0, 1, 1, 0)
@DELIMITER@
INSERT INTO [Core.GFGridFormat] ([GFGridFormatID], [CfgTableDefinitionID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000035', '843d5735-8c33-5db3-a35b-00d02689a6fe', N'Default')
@DELIMITER@
INSERT INTO [Core.GFBand] ([GFBandID], [GFGridFormatID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000036', '1f740000-0000-0000-0000-000000000035', N'(MAIN)')
@DELIMITER@
INSERT INTO [Core.GFGridFormatLayoutStorage] ([GFGridFormatLayoutStorageID], [GFGridFormatID], [GFLayoutStorageID], [AllowFiltering], [AllowGroupBy], [AutoAdjustToTableWidth], [RecordNavigatorVisible], [ReadOnly], [RowHeight], [ExpandRows]) VALUES ('1f740000-0000-0000-0000-000000000037', '1f740000-0000-0000-0000-000000000035', '0a0f0000-0000-0000-0000-000000000001', 0, 0, 0, 0, 1, 18, 0)
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorage] ([GFBandLayoutStorageID], [GFBandID], [GFGridFormatLayoutStorageID], [Visible], [RowHeight]) VALUES ('1f740000-0000-0000-0000-000000000038', '1f740000-0000-0000-0000-000000000036', '1f740000-0000-0000-0000-000000000037', 1, 18)
@DELIMITER@
INSERT INTO [Core.GFColumn] ([GFColumnID], [GFBandID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000039', '1f740000-0000-0000-0000-000000000036', N'ExerciseName')
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorageColumn] ([GFBandLayoutStorageColumnID], [CfgBandLayoutStorageID], [GFColumnID], [SequenceNumber], [Visible], [ReadOnly], [Caption], [Width], [FormatString], [HorizontalAlign], [VerticalAlign], [SummaryAverage], [SummaryCount], [SummaryMaximum], [SummaryMinimum], [SummarySum], [AllowGroupBy], [AllowRowFiltering], [CellMultiLine]) VALUES ('1f740000-0000-0000-0000-000000000040', '1f740000-0000-0000-0000-000000000038', '1f740000-0000-0000-0000-000000000039', 0, 1, 1, N'Übung', 250, NULL, 0, 1, 0, 0, 0, 0, 0, 1, 1, 0)
@DELIMITER@
INSERT INTO [Core.GFGridFormat] ([GFGridFormatID], [CfgTableDefinitionID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000041', '212dfe2e-593a-526e-af22-27a4999d87a9', N'Default')
@DELIMITER@
INSERT INTO [Core.GFBand] ([GFBandID], [GFGridFormatID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000042', '1f740000-0000-0000-0000-000000000041', N'(MAIN)')
@DELIMITER@
INSERT INTO [Core.GFGridFormatLayoutStorage] ([GFGridFormatLayoutStorageID], [GFGridFormatID], [GFLayoutStorageID], [AllowFiltering], [AllowGroupBy], [AutoAdjustToTableWidth], [RecordNavigatorVisible], [ReadOnly], [RowHeight], [ExpandRows]) VALUES ('1f740000-0000-0000-0000-000000000043', '1f740000-0000-0000-0000-000000000041', '0a0f0000-0000-0000-0000-000000000001', 0, 0, 0, 0, 1, 18, 0)
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorage] ([GFBandLayoutStorageID], [GFBandID], [GFGridFormatLayoutStorageID], [Visible], [RowHeight]) VALUES ('1f740000-0000-0000-0000-000000000044', '1f740000-0000-0000-0000-000000000042', '1f740000-0000-0000-0000-000000000043', 1, 18)
@DELIMITER@
INSERT INTO [Core.GFColumn] ([GFColumnID], [GFBandID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000045', '1f740000-0000-0000-0000-000000000042', N'ExerciseName')
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorageColumn] ([GFBandLayoutStorageColumnID], [CfgBandLayoutStorageID], [GFColumnID], [SequenceNumber], [Visible], [ReadOnly], [Caption], [Width], [FormatString], [HorizontalAlign], [VerticalAlign], [SummaryAverage], [SummaryCount], [SummaryMaximum], [SummaryMinimum], [SummarySum], [AllowGroupBy], [AllowRowFiltering], [CellMultiLine]) VALUES ('1f740000-0000-0000-0000-000000000046', '1f740000-0000-0000-0000-000000000044', '1f740000-0000-0000-0000-000000000045', 0, 1, 1, N'Übung', 250, NULL, 0, 1, 0, 0, 0, 0, 0, 1, 1, 0)
@DELIMITER@
INSERT INTO [Core.GFGridFormat] ([GFGridFormatID], [CfgTableDefinitionID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000047', '76505705-d365-56d1-9b4e-bb437824453f', N'Default')
@DELIMITER@
INSERT INTO [Core.GFBand] ([GFBandID], [GFGridFormatID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000048', '1f740000-0000-0000-0000-000000000047', N'(MAIN)')
@DELIMITER@
INSERT INTO [Core.GFGridFormatLayoutStorage] ([GFGridFormatLayoutStorageID], [GFGridFormatID], [GFLayoutStorageID], [AllowFiltering], [AllowGroupBy], [AutoAdjustToTableWidth], [RecordNavigatorVisible], [ReadOnly], [RowHeight], [ExpandRows]) VALUES ('1f740000-0000-0000-0000-000000000049', '1f740000-0000-0000-0000-000000000047', '0a0f0000-0000-0000-0000-000000000001', 0, 0, 0, 0, 1, 18, 0)
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorage] ([GFBandLayoutStorageID], [GFBandID], [GFGridFormatLayoutStorageID], [Visible], [RowHeight]) VALUES ('1f740000-0000-0000-0000-000000000050', '1f740000-0000-0000-0000-000000000048', '1f740000-0000-0000-0000-000000000049', 1, 18)
@DELIMITER@
INSERT INTO [Core.GFColumn] ([GFColumnID], [GFBandID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000051', '1f740000-0000-0000-0000-000000000048', N'ExerciseName')
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorageColumn] ([GFBandLayoutStorageColumnID], [CfgBandLayoutStorageID], [GFColumnID], [SequenceNumber], [Visible], [ReadOnly], [Caption], [Width], [FormatString], [HorizontalAlign], [VerticalAlign], [SummaryAverage], [SummaryCount], [SummaryMaximum], [SummaryMinimum], [SummarySum], [AllowGroupBy], [AllowRowFiltering], [CellMultiLine]) VALUES ('1f740000-0000-0000-0000-000000000052', '1f740000-0000-0000-0000-000000000050', '1f740000-0000-0000-0000-000000000051', 0, 1, 1, N'Übung', 250, NULL, 0, 1, 0, 0, 0, 0, 0, 1, 1, 0)
@DELIMITER@
INSERT INTO [Core.GFGridFormat] ([GFGridFormatID], [CfgTableDefinitionID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000053', '1d740000-0000-0000-0000-000000000001', N'Default')
@DELIMITER@
INSERT INTO [Core.GFBand] ([GFBandID], [GFGridFormatID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000054', '1f740000-0000-0000-0000-000000000053', N'(MAIN)')
@DELIMITER@
INSERT INTO [Core.GFGridFormatLayoutStorage] ([GFGridFormatLayoutStorageID], [GFGridFormatID], [GFLayoutStorageID], [AllowFiltering], [AllowGroupBy], [AutoAdjustToTableWidth], [RecordNavigatorVisible], [ReadOnly], [RowHeight], [ExpandRows]) VALUES ('1f740000-0000-0000-0000-000000000055', '1f740000-0000-0000-0000-000000000053', '0a0f0000-0000-0000-0000-000000000001', 0, 0, 0, 0, 1, 18, 0)
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorage] ([GFBandLayoutStorageID], [GFBandID], [GFGridFormatLayoutStorageID], [Visible], [RowHeight]) VALUES ('1f740000-0000-0000-0000-000000000056', '1f740000-0000-0000-0000-000000000054', '1f740000-0000-0000-0000-000000000055', 1, 18)
@DELIMITER@
INSERT INTO [Core.GFColumn] ([GFColumnID], [GFBandID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000057', '1f740000-0000-0000-0000-000000000054', N'Name')
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorageColumn] ([GFBandLayoutStorageColumnID], [CfgBandLayoutStorageID], [GFColumnID], [SequenceNumber], [Visible], [ReadOnly], [Caption], [Width], [FormatString], [HorizontalAlign], [VerticalAlign], [SummaryAverage], [SummaryCount], [SummaryMaximum], [SummaryMinimum], [SummarySum], [AllowGroupBy], [AllowRowFiltering], [CellMultiLine]) VALUES ('1f740000-0000-0000-0000-000000000058', '1f740000-0000-0000-0000-000000000056', '1f740000-0000-0000-0000-000000000057', 0, 1, 1, N'Kategorie', 200, NULL, 0, 1, 0, 0, 0, 0, 0, 1, 1, 0)
@DELIMITER@
INSERT INTO [Core.GFGridFormat] ([GFGridFormatID], [CfgTableDefinitionID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000059', '1d740000-0000-0000-0000-000000000002', N'Default')
@DELIMITER@
INSERT INTO [Core.GFBand] ([GFBandID], [GFGridFormatID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000060', '1f740000-0000-0000-0000-000000000059', N'(MAIN)')
@DELIMITER@
INSERT INTO [Core.GFGridFormatLayoutStorage] ([GFGridFormatLayoutStorageID], [GFGridFormatID], [GFLayoutStorageID], [AllowFiltering], [AllowGroupBy], [AutoAdjustToTableWidth], [RecordNavigatorVisible], [ReadOnly], [RowHeight], [ExpandRows]) VALUES ('1f740000-0000-0000-0000-000000000061', '1f740000-0000-0000-0000-000000000059', '0a0f0000-0000-0000-0000-000000000001', 0, 0, 0, 0, 1, 18, 0)
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorage] ([GFBandLayoutStorageID], [GFBandID], [GFGridFormatLayoutStorageID], [Visible], [RowHeight]) VALUES ('1f740000-0000-0000-0000-000000000062', '1f740000-0000-0000-0000-000000000060', '1f740000-0000-0000-0000-000000000061', 1, 18)
@DELIMITER@
INSERT INTO [Core.GFColumn] ([GFColumnID], [GFBandID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000063', '1f740000-0000-0000-0000-000000000060', N'Name')
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorageColumn] ([GFBandLayoutStorageColumnID], [CfgBandLayoutStorageID], [GFColumnID], [SequenceNumber], [Visible], [ReadOnly], [Caption], [Width], [FormatString], [HorizontalAlign], [VerticalAlign], [SummaryAverage], [SummaryCount], [SummaryMaximum], [SummaryMinimum], [SummarySum], [AllowGroupBy], [AllowRowFiltering], [CellMultiLine]) VALUES ('1f740000-0000-0000-0000-000000000064', '1f740000-0000-0000-0000-000000000062', '1f740000-0000-0000-0000-000000000063', 0, 1, 1, N'Motorik', 150, NULL, 0, 1, 0, 0, 0, 0, 0, 1, 1, 0)
@DELIMITER@

-- Grid-Format 'TrainigModuleChooserNew' der Modulauswahl (094 ChooseTrainingModule) mit dem Namen des Moduls
-- (Tabelle der Trainingsmodule, auf die es verweist, wie oben die der Auswahllisten)
INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('1d740000-0000-0000-0000-000000000003', N'Trt.TrainingModuleCommon', N'TrainingModuleCommonEntity', N'BrivoNor.Trainingstimer.BusinessObjects.Entities', N'TrainingModuleCommon', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
@DELIMITER@
INSERT INTO [Core.GFGridFormat] ([GFGridFormatID], [CfgTableDefinitionID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000065', '1d740000-0000-0000-0000-000000000003', N'TrainigModuleChooserNew')
@DELIMITER@
INSERT INTO [Core.GFBand] ([GFBandID], [GFGridFormatID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000066', '1f740000-0000-0000-0000-000000000065', N'(MAIN)')
@DELIMITER@
INSERT INTO [Core.GFGridFormatLayoutStorage] ([GFGridFormatLayoutStorageID], [GFGridFormatID], [GFLayoutStorageID], [AllowFiltering], [AllowGroupBy], [AutoAdjustToTableWidth], [RecordNavigatorVisible], [ReadOnly], [RowHeight], [ExpandRows]) VALUES ('1f740000-0000-0000-0000-000000000067', '1f740000-0000-0000-0000-000000000065', '0a0f0000-0000-0000-0000-000000000001', 0, 0, 0, 0, 1, 18, 0)
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorage] ([GFBandLayoutStorageID], [GFBandID], [GFGridFormatLayoutStorageID], [Visible], [RowHeight]) VALUES ('1f740000-0000-0000-0000-000000000068', '1f740000-0000-0000-0000-000000000066', '1f740000-0000-0000-0000-000000000067', 1, 18)
@DELIMITER@
INSERT INTO [Core.GFColumn] ([GFColumnID], [GFBandID], [Name]) VALUES ('1f740000-0000-0000-0000-000000000069', '1f740000-0000-0000-0000-000000000066', N'TrainingModuleName')
@DELIMITER@
INSERT INTO [Core.GFBandLayoutStorageColumn] ([GFBandLayoutStorageColumnID], [CfgBandLayoutStorageID], [GFColumnID], [SequenceNumber], [Visible], [ReadOnly], [Caption], [Width], [FormatString], [HorizontalAlign], [VerticalAlign], [SummaryAverage], [SummaryCount], [SummaryMaximum], [SummaryMinimum], [SummarySum], [AllowGroupBy], [AllowRowFiltering], [CellMultiLine]) VALUES ('1f740000-0000-0000-0000-000000000070', '1f740000-0000-0000-0000-000000000068', '1f740000-0000-0000-0000-000000000069', 0, 1, 1, N'Trainingseinheit', 250, NULL, 0, 1, 0, 0, 0, 0, 0, 1, 1, 0)
