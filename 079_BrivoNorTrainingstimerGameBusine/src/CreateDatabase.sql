CREATE TABLE [Game.ExerciseParameter] (
    [ExerciseParameterID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Game_ExerciseParameter] PRIMARY KEY ([ExerciseParameterID])
)
@DELIMITER@
CREATE TABLE [Game.TrainingModule] (
    [TrainingModuleID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Game_TrainingModule] PRIMARY KEY ([TrainingModuleID])
)
