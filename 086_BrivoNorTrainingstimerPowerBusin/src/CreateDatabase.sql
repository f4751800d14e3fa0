CREATE TABLE [Power.ExerciseParameter] (
    [ExerciseParameterID] uniqueidentifier NOT NULL,
    [LoadValue] numeric(18,6) NULL,
    [Iterations] int NULL,
    [Series] int NULL,
    [SeriesBreak] int NULL,
    [Frequency] int NULL,
    CONSTRAINT [PK_Power_ExerciseParameter] PRIMARY KEY ([ExerciseParameterID])
)
@DELIMITER@
CREATE TABLE [Power.TrainingModule] (
    [TrainingModuleID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Power_TrainingModule] PRIMARY KEY ([TrainingModuleID])
)
