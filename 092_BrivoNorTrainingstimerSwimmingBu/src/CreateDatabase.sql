CREATE TABLE [Swimming.ExerciseParameter] (
    [ExerciseParameterID] uniqueidentifier NOT NULL,
    [Pause] int NOT NULL,
    CONSTRAINT [PK_Swimming_ExerciseParameter] PRIMARY KEY ([ExerciseParameterID])
)
@DELIMITER@
CREATE TABLE [Swimming.TrainingModule] (
    [TrainingModuleID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Swimming_TrainingModule] PRIMARY KEY ([TrainingModuleID])
)
