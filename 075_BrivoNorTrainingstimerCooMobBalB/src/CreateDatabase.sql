CREATE TABLE [CooMobBal.CooMobBalExecution] (
    [CooMobBalExecutionID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NULL,
    [Title] nvarchar(255) NULL,
    CONSTRAINT [PK_CooMobBal_CooMobBalExecution] PRIMARY KEY ([CooMobBalExecutionID])
)
@DELIMITER@
CREATE TABLE [CooMobBal.ExerciseParameter] (
    [ExerciseParameterID] uniqueidentifier NOT NULL,
    [CooMobBalExecutionID] uniqueidentifier NULL,
    [SeriesBreak] int NULL,
    [Iterations] int NULL,
    CONSTRAINT [PK_CooMobBal_ExerciseParameter] PRIMARY KEY ([ExerciseParameterID])
)
@DELIMITER@
CREATE TABLE [CooMobBal.TrainingModule] (
    [TrainingModuleID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_CooMobBal_TrainingModule] PRIMARY KEY ([TrainingModuleID])
)
