CREATE TABLE [MuscularEnd.ExerciseParameter] (
    [ExerciseParameterID] uniqueidentifier NOT NULL,
    [LoadValue] numeric(18,6) NULL,
    [Iterations] int NULL,
    [SeriesBreak] int NULL,
    [PowerFrequency] int NULL,
    CONSTRAINT [PK_MuscularEnd_ExerciseParameter] PRIMARY KEY ([ExerciseParameterID])
)
@DELIMITER@
CREATE TABLE [MuscularEnd.TrainingModule] (
    [TrainingModuleID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_MuscularEnd_TrainingModule] PRIMARY KEY ([TrainingModuleID])
)
