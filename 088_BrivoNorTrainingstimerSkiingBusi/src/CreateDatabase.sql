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
