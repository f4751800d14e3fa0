CREATE TABLE [SkiJumping.ExerciseParameter] (
    [ExerciseParameterID] uniqueidentifier NOT NULL,
    [JumpExecutionID] uniqueidentifier NOT NULL,
    [JumpID] uniqueidentifier NULL,
    [Wideness] numeric(18,6) NULL,
    [InRunHatchWay] int NULL,
    [Speed] numeric(18,6) NULL,
    [Rating] numeric(18,6) NULL,
    [CompetionStanding] int NULL,
    CONSTRAINT [PK_SkiJumping_ExerciseParameter] PRIMARY KEY ([ExerciseParameterID])
)
@DELIMITER@
CREATE TABLE [SkiJumping.Jump] (
    [JumpID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NULL,
    [Title] nvarchar(255) NULL,
    CONSTRAINT [PK_SkiJumping_Jump] PRIMARY KEY ([JumpID])
)
@DELIMITER@
CREATE TABLE [SkiJumping.JumpExecution] (
    [JumpExecutionID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NULL,
    [Title] nvarchar(255) NULL,
    [Picture] image NULL,
    [SequernceNumber] tinyint NOT NULL,
    CONSTRAINT [PK_SkiJumping_JumpExecution] PRIMARY KEY ([JumpExecutionID])
)
@DELIMITER@
CREATE TABLE [SkiJumping.TrainingModule] (
    [TrainingModuleID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_SkiJumping_TrainingModule] PRIMARY KEY ([TrainingModuleID])
)
