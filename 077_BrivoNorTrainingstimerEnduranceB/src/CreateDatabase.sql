CREATE TABLE [Endurance.ExerciseParameter] (
    [ExerciseParameterID] uniqueidentifier NOT NULL,
    [HeartRateMin] int NULL,
    [HeartRateMax] int NULL,
    [HeartRateAvg] int NULL,
    [Lactate] numeric(18,6) NULL,
    [Duration] int NOT NULL,
    [Series] int NULL,
    [Speed] numeric(18,6) NULL,
    [Power] numeric(18,6) NULL,
    [Frequency] numeric(18,6) NULL,
    [Distance] numeric(18,6) NULL,
    [Picture] image NULL,
    CONSTRAINT [PK_Endurance_ExerciseParameter] PRIMARY KEY ([ExerciseParameterID])
)
@DELIMITER@
CREATE TABLE [Endurance.TrainingModule] (
    [TrainingModuleID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Endurance_TrainingModule] PRIMARY KEY ([TrainingModuleID])
)
