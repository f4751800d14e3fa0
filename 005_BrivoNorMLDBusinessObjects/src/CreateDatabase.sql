CREATE TABLE [Mld.ActionAdvice] (
    [ActionAdviceID] uniqueidentifier NOT NULL,
    [ActionID] uniqueidentifier NOT NULL,
    [AdviceID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Mld_ActionAdvice] PRIMARY KEY ([ActionAdviceID])
)
@DELIMITER@
CREATE TABLE [Mld.Action] (
    [ActionID] uniqueidentifier NOT NULL,
    [JumpTypeID] smallint NULL,
    [ExecutionTypeID] smallint NULL,
    [DefaultForControlParameterID] uniqueidentifier NULL,
    [DefaultForPower1ParameterID] uniqueidentifier NULL,
    [DefaultForPower2ParameterID] uniqueidentifier NULL,
    [DiagnosticTypeID] uniqueidentifier NULL,
    [Name] nvarchar(100) NULL,
    [Name_en] nvarchar(100) NULL,
    [Name_fr] nvarchar(100) NULL,
    [Name_it] nvarchar(100) NULL,
    [Formula] ntext NULL,
    [Picture] image NULL,
    [IndicatorPanelMinVal] int NULL,
    [IndicatorPanelMaxVal] int NULL,
    [IndicatorPanelUnit] nvarchar(50) NULL,
    [NumOfActionsToDo] int NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Mld_Action] PRIMARY KEY ([ActionID])
)
@DELIMITER@
CREATE TABLE [Mld.Advice] (
    [AdviceID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NOT NULL,
    [Name_en] nvarchar(100) NULL,
    [Name_fr] nvarchar(100) NULL,
    [Name_it] nvarchar(100) NULL,
    [Formula] nvarchar(2000) NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Mld_Advice] PRIMARY KEY ([AdviceID])
)
@DELIMITER@
CREATE TABLE [Mld.AdviceJumpConfigurationSettings] (
    [AdviceJumpConfigurationSettingsID] uniqueidentifier NOT NULL,
    [AdviceID] uniqueidentifier NOT NULL,
    [JumpConfigurationSettingsID] uniqueidentifier NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Mld_AdviceJumpConfigurationSettings] PRIMARY KEY ([AdviceJumpConfigurationSettingsID])
)
@DELIMITER@
CREATE TABLE [Mld.AdviceParameter] (
    [AdviceParameterID] uniqueidentifier NOT NULL,
    [AdviceID] uniqueidentifier NOT NULL,
    [ParameterID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Mld_AdviceParameter] PRIMARY KEY ([AdviceParameterID])
)
@DELIMITER@
CREATE TABLE [Mld.AdviceVariable] (
    [AdviceVariableID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NOT NULL,
    [Name_en] nvarchar(100) NULL,
    [DefaultValue] numeric(18,6) NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Mld_AdviceVariable] PRIMARY KEY ([AdviceVariableID])
)
@DELIMITER@
CREATE TABLE [Mld.AdviceVariableValue] (
    [AdviceVariableValueID] uniqueidentifier NOT NULL,
    [AdviceVariableID] uniqueidentifier NULL,
    [JumpConfigurationID] uniqueidentifier NULL,
    [Value] numeric(18,6) NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Mld_AdviceVariableValue] PRIMARY KEY ([AdviceVariableValueID])
)
@DELIMITER@
CREATE TABLE [Mld.ConfigurationObject] (
    [ConfigurationObjectID] uniqueidentifier NOT NULL,
    [SerializedObject] ntext NOT NULL,
    CONSTRAINT [PK_Mld_ConfigurationObject] PRIMARY KEY ([ConfigurationObjectID])
)
@DELIMITER@
CREATE TABLE [Mld.Device] (
    [DeviceID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NULL,
    [Name_en] nvarchar(100) NULL,
    [Name_fr] nvarchar(100) NULL,
    [Name_it] nvarchar(100) NULL,
    [XMLConfigFile] nvarchar(255) NULL,
    [IsDemoDevice] bit NOT NULL,
    CONSTRAINT [PK_Mld_Device] PRIMARY KEY ([DeviceID])
)
@DELIMITER@
CREATE TABLE [Mld.DiagnosticType] (
    [DiagnosticTypeID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NOT NULL,
    [Name_en] nvarchar(100) NULL,
    [Name_fr] nvarchar(100) NULL,
    [Name_it] nvarchar(100) NULL,
    CONSTRAINT [PK_Mld_DiagnosticType] PRIMARY KEY ([DiagnosticTypeID])
)
@DELIMITER@
CREATE TABLE [Mld.ExecutionType] (
    [ExecutionTypeID] smallint NOT NULL,
    [Name] nvarchar(100) NULL,
    [Name_en] nvarchar(100) NULL,
    [Name_fr] nvarchar(100) NULL,
    [Name_it] nvarchar(100) NULL,
    CONSTRAINT [PK_Mld_ExecutionType] PRIMARY KEY ([ExecutionTypeID])
)
@DELIMITER@
CREATE TABLE [Mld.Guidance] (
    [GuidanceID] uniqueidentifier NOT NULL,
    [ActionID] uniqueidentifier NOT NULL,
    [LanguageID] int NOT NULL,
    [Name] nvarchar(200) NOT NULL,
    [Name_en] nvarchar(200) NULL,
    [Name_fr] nvarchar(200) NULL,
    [Name_it] nvarchar(200) NULL,
    [Description] nvarchar(500) NULL,
    [Description_en] nvarchar(500) NULL,
    [Description_fr] nvarchar(500) NULL,
    [Description_it] nvarchar(500) NULL,
    CONSTRAINT [PK_Mld_Guidance] PRIMARY KEY ([GuidanceID])
)
@DELIMITER@
CREATE TABLE [Mld.JumpConfiguration] (
    [JumpConfigurationID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NULL,
    [Name_en] nvarchar(100) NULL,
    [MaxPerformanceYMax] numeric(18,6) NULL,
    [MaxPerformanceYMin] numeric(18,6) NULL,
    [MaxPerformanceXMax] numeric(18,6) NULL,
    [MaxPerformanceXMin] numeric(18,6) NULL,
    [LoadTolerance] numeric(18,6) NULL,
    [DevelopmentProfileYMax] numeric(18,6) NULL,
    [DevelopmentProfileYMin] numeric(18,6) NULL,
    [Jump120PercentEnabled] bit NOT NULL,
    [Jump140PercentEnabled] bit NOT NULL,
    [Jump160PercentEnabled] bit NOT NULL,
    [Jump180PercentEnabled] bit NOT NULL,
    [CalculationStartTime] datetime NULL,
    [DevelopmentProfileTimeFrameSize] numeric(18,6) NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    [MaxValueDistance] numeric(18,6) NULL,
    [MinValueDistance] numeric(18,6) NULL,
    [MaxValueForce] numeric(18,6) NULL,
    [MinValueForce] numeric(18,6) NULL,
    [MaxValuePower] numeric(18,6) NULL,
    [MinValuePower] numeric(18,6) NULL,
    [MaxValueVelocity] numeric(18,6) NULL,
    [MinValueVelocity] numeric(18,6) NULL,
    [TestSuiteID] uniqueidentifier NULL,
    [IntervalDuration] float NULL,
    [TestDuration] int NULL,
    [UseReferenceJumpForConfigValues] bit NOT NULL,
    [Jump100PercentEnabled] bit NOT NULL,
    [ElastoJumpEnabled] bit NOT NULL,
    [StatoJumpEnabled] bit NOT NULL,
    [Jump200PercentEnabled] bit NOT NULL,
    [AcceptedAngle] int NOT NULL,
    [JumpConfigurationSettingsID] uniqueidentifier NULL,
    CONSTRAINT [PK_Mld_JumpConfiguration] PRIMARY KEY ([JumpConfigurationID])
)
@DELIMITER@
CREATE TABLE [Mld.JumpConfigurationSettings] (
    [JumpConfigurationSettingsID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NOT NULL,
    [Name_en] nvarchar(100) NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Mld_JumpConfigurationSettings] PRIMARY KEY ([JumpConfigurationSettingsID])
)
@DELIMITER@
CREATE TABLE [Mld.JumpType] (
    [JumpTypeID] smallint NOT NULL,
    [Name] nvarchar(100) NOT NULL,
    [Name_en] nvarchar(100) NULL,
    [Name_fr] nvarchar(100) NULL,
    [Name_it] nvarchar(100) NULL,
    CONSTRAINT [PK_Mld_JumpType] PRIMARY KEY ([JumpTypeID])
)
@DELIMITER@
CREATE TABLE [Mld.Language] (
    [LanguageID] int NOT NULL,
    [CfgLanguageID] int NOT NULL,
    [Name] nvarchar(100) NULL,
    [Title] nvarchar(100) NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Mld_Language] PRIMARY KEY ([LanguageID])
)
@DELIMITER@
CREATE TABLE [Mld.Measurement] (
    [MeasurementID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Mld_Measurement] PRIMARY KEY ([MeasurementID])
)
@DELIMITER@
CREATE TABLE [Mld.MldReportLogo] (
    [MldReportLogoID] uniqueidentifier NOT NULL,
    [Logo] image NULL,
    [LogoName] nvarchar(50) NULL,
    [LogoName_en] nvarchar(50) NULL,
    [IsDefault] bit NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Mld_MldReportLogo] PRIMARY KEY ([MldReportLogoID])
)
@DELIMITER@
CREATE TABLE [Mld.Parameter] (
    [ParameterID] uniqueidentifier NOT NULL,
    [ParameterUnitID] smallint NULL,
    [Number] int NOT NULL,
    [Name] nvarchar(100) NOT NULL,
    [Name_en] nvarchar(100) NULL,
    [Name_fr] nvarchar(100) NULL,
    [Name_it] nvarchar(100) NULL,
    [Description] nvarchar(500) NULL,
    [Description_en] nvarchar(500) NULL,
    [Description_fr] nvarchar(500) NULL,
    [Description_it] nvarchar(500) NULL,
    [FormatString] nvarchar(50) NULL,
    CONSTRAINT [PK_Mld_Parameter] PRIMARY KEY ([ParameterID])
)
@DELIMITER@
CREATE TABLE [Mld.ParameterGraphScaling] (
    [ParameterGraphScalingID] uniqueidentifier NOT NULL,
    [YMin] int NOT NULL,
    [YMax] int NOT NULL,
    [YMinAutoScale] bit NOT NULL,
    [YMaxAutoScale] bit NOT NULL,
    [ParameterID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Mld_ParameterGraphScaling] PRIMARY KEY ([ParameterGraphScalingID])
)
@DELIMITER@
CREATE TABLE [Mld.ParameterUnit] (
    [ParameterUnitID] smallint NOT NULL,
    [Name] nvarchar(100) NULL,
    CONSTRAINT [PK_Mld_ParameterUnit] PRIMARY KEY ([ParameterUnitID])
)
@DELIMITER@
CREATE TABLE [Mld.ParametersToShow] (
    [ParametersToShowID] uniqueidentifier NOT NULL,
    [ActionID] uniqueidentifier NOT NULL,
    [ParameterID] uniqueidentifier NOT NULL,
    [SequenceNumber] int NOT NULL,
    [ColumnWidth] int NOT NULL,
    CONSTRAINT [PK_Mld_ParametersToShow] PRIMARY KEY ([ParametersToShowID])
)
@DELIMITER@
CREATE TABLE [Mld.PerformanceFilter] (
    [PerformanceFilterID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NULL,
    [Name_en] nvarchar(100) NULL,
    [Name_fr] nvarchar(100) NULL,
    [Name_it] nvarchar(100) NULL,
    CONSTRAINT [PK_Mld_PerformanceFilter] PRIMARY KEY ([PerformanceFilterID])
)
@DELIMITER@
CREATE TABLE [Mld.PerformanceParameter] (
    [PerformanceParameterID] uniqueidentifier NOT NULL,
    [TestSuiteID] uniqueidentifier NOT NULL,
    [ParameterID] uniqueidentifier NOT NULL,
    [SequenceNumber] int NOT NULL,
    [ColumnWidth] int NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Mld_PerformanceParameter] PRIMARY KEY ([PerformanceParameterID])
)
@DELIMITER@
CREATE TABLE [Mld.StandardValue] (
    [StandardValueID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NOT NULL,
    [Name_en] nvarchar(100) NULL,
    [Name_fr] nvarchar(100) NULL,
    [Name_it] nvarchar(100) NULL,
    [StandardValueDefinition] ntext NULL,
    [ActionID] uniqueidentifier NOT NULL,
    [GroupID] uniqueidentifier NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Mld_StandardValue] PRIMARY KEY ([StandardValueID])
)
@DELIMITER@
CREATE TABLE [Mld.TestExecuted] (
    [TestExecutedID] uniqueidentifier NOT NULL,
    [TestSuiteID] uniqueidentifier NOT NULL,
    [PersonID] uniqueidentifier NOT NULL,
    [JumpConfigurationID] uniqueidentifier NULL,
    [PerformanceFilterID] uniqueidentifier NULL,
    [TrainingsFocusID] uniqueidentifier NULL,
    [DateTime] datetime NOT NULL,
    [Weight] numeric(18,6) NULL,
    [Comment] nvarchar(100) NULL,
    [FirstDefaultWidgetComment] nvarchar(500) NULL,
    [SecondDefaultWidgetComment] nvarchar(500) NULL,
    [IsValid] bit NULL,
    [IsInProfile] bit NULL,
    [ComputerName] nvarchar(100) NULL,
    [ReferenceExecutedActionID] uniqueidentifier NULL,
    CONSTRAINT [PK_Mld_TestExecuted] PRIMARY KEY ([TestExecutedID])
)
@DELIMITER@
CREATE TABLE [Mld.TestSuiteAction] (
    [TestSuiteActionID] uniqueidentifier NOT NULL,
    [TestSuiteID] uniqueidentifier NOT NULL,
    [ActionID] uniqueidentifier NOT NULL,
    [SequenceNumber] int NOT NULL,
    [Series] int NULL,
    [Duration] int NULL,
    CONSTRAINT [PK_Mld_TestSuiteAction] PRIMARY KEY ([TestSuiteActionID])
)
@DELIMITER@
CREATE TABLE [Mld.TestSuite] (
    [TestSuiteID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NULL,
    [Name_en] nvarchar(100) NULL,
    [Name_fr] nvarchar(100) NULL,
    [Name_it] nvarchar(100) NULL,
    [FirstDefaultWidgetFormula] ntext NULL,
    [SecondDefaultWidgetFormula] ntext NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    [Description] ntext NULL,
    [FirstGraphHeadLineText] nvarchar(255) NULL,
    [SecondGraphHeadLineText] nvarchar(255) NULL,
    [DefaultParameterID] uniqueidentifier NULL,
    [MeasurementConfigurationObjectID] uniqueidentifier NULL,
    CONSTRAINT [PK_Mld_TestSuite] PRIMARY KEY ([TestSuiteID])
)
@DELIMITER@
CREATE TABLE [Mld.TestSuiteParameter] (
    [TestSuiteParameterID] uniqueidentifier NOT NULL,
    [TestSuiteID] uniqueidentifier NOT NULL,
    [ParameterID] uniqueidentifier NOT NULL,
    [SequenceNumber] int NOT NULL,
    [ColumnWidth] int NOT NULL,
    CONSTRAINT [PK_Mld_TestSuiteParameter] PRIMARY KEY ([TestSuiteParameterID])
)
@DELIMITER@
CREATE TABLE [Mld.TestSuitePerson] (
    [TestSuitePersonID] uniqueidentifier NOT NULL,
    [TestSuiteID] uniqueidentifier NOT NULL,
    [PersonID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Mld_TestSuitePerson] PRIMARY KEY ([TestSuitePersonID])
)
@DELIMITER@
CREATE TABLE [Mld.TestSuiteSubGroup] (
    [TestSuiteSubGroupID] uniqueidentifier NOT NULL,
    [TestSuiteID] uniqueidentifier NOT NULL,
    [SubGroupID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Mld_TestSuiteSubGroup] PRIMARY KEY ([TestSuiteSubGroupID])
)
@DELIMITER@
CREATE TABLE [Mld.TestSuiteWidget] (
    [TestSuiteWidgetID] uniqueidentifier NOT NULL,
    [TestSuiteID] uniqueidentifier NOT NULL,
    [WidgetID] int NOT NULL,
    CONSTRAINT [PK_Mld_TestSuiteWidget] PRIMARY KEY ([TestSuiteWidgetID])
)
@DELIMITER@
CREATE TABLE [Mld.TrainingsFocus] (
    [TrainingsFocusID] uniqueidentifier NOT NULL,
    [LoadFocus100] numeric(18,6) NOT NULL,
    [LoadFocus120] numeric(18,6) NOT NULL,
    [LoadFocus140] numeric(18,6) NOT NULL,
    [LoadFocus160] numeric(18,6) NOT NULL,
    [LoadFocus180] numeric(18,6) NOT NULL,
    [FocusText] nvarchar(500) NULL,
    [FocusTitle] nvarchar(50) NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    [TrainingTypeID] uniqueidentifier NULL,
    CONSTRAINT [PK_Mld_TrainingsFocus] PRIMARY KEY ([TrainingsFocusID])
)
@DELIMITER@
CREATE TABLE [Mld.VariableJumpConfigurationAssignment] (
    [VariableJumpConfigurationAssignmentID] uniqueidentifier NOT NULL,
    [JumpConfigurationSettingsID] uniqueidentifier NOT NULL,
    [AdviceVariableID] uniqueidentifier NOT NULL,
    [ObjectIsDeleted] bit NOT NULL,
    [ObjectCreatedDateTime] datetime NOT NULL,
    [ObjectCreatedUserID] uniqueidentifier NOT NULL,
    [ObjectChangedDateTime] datetime NOT NULL,
    [ObjectChangedUserID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Mld_VariableJumpConfigurationAssignment] PRIMARY KEY ([VariableJumpConfigurationAssignmentID])
)
@DELIMITER@
CREATE TABLE [Mld.Widget] (
    [WidgetID] int NOT NULL,
    [Name] nvarchar(100) NULL,
    [BackgroundPicutre] image NULL,
    [IndicatorText] nvarchar(100) NULL,
    [ShowDetailButton] bit NULL,
    [UsePercentageAsIndicatorText] bit NULL,
    [LinearGradientBrushInverted] bit NULL,
    [ZoomBackgroundPicture] bit NULL,
    [HorizontalIndicator] bit NOT NULL,
    CONSTRAINT [PK_Mld_Widget] PRIMARY KEY ([WidgetID])
)
@DELIMITER@
CREATE TABLE [Mld.ExecutedAction] (
    [ExecutedActionID] uniqueidentifier NOT NULL,
    [TestExecutedID] uniqueidentifier NOT NULL,
    [ActionID] uniqueidentifier NOT NULL,
    [ExecutionTypeID] smallint NULL,
    [ResultCurves] image NULL,
    [Weight] numeric(18,6) NULL,
    [TriggerOn] bigint NOT NULL,
    [Jumped] bigint NOT NULL,
    [Landed] bigint NOT NULL,
    [Fmax] bigint NOT NULL,
    [Vmax] bigint NOT NULL,
    [Pmax] bigint NOT NULL,
    [Smax] bigint NOT NULL,
    [V0] bigint NOT NULL,
    [F110] bigint NOT NULL,
    [FLastHalbe] bigint NOT NULL,
    [EndJump] bigint NOT NULL,
    [Vmin] bigint NOT NULL,
    [FmaxGlobal] bigint NOT NULL,
    [IsSelectedAsValid] bit NOT NULL,
    [RuhePos] bigint NOT NULL,
    [P0] numeric(18,6) NULL,
    [P1] numeric(18,6) NULL,
    [P2] numeric(18,6) NULL,
    [P3] numeric(18,6) NULL,
    [P4] numeric(18,6) NULL,
    [P5] numeric(18,6) NULL,
    [P6] numeric(18,6) NULL,
    [P7] numeric(18,6) NULL,
    [P8] numeric(18,6) NULL,
    [P9] numeric(18,6) NULL,
    [P10] numeric(18,6) NULL,
    [P11] numeric(18,6) NULL,
    [P12] numeric(18,6) NULL,
    [P13] numeric(18,6) NULL,
    [P14] numeric(18,6) NULL,
    [P15] numeric(18,6) NULL,
    [P16] numeric(18,6) NULL,
    [P17] numeric(18,6) NULL,
    [P18] numeric(18,6) NULL,
    [P19] numeric(18,6) NULL,
    [P20] numeric(18,6) NULL,
    [P21] numeric(18,6) NULL,
    [P22] numeric(18,6) NULL,
    [P23] numeric(18,6) NULL,
    [P24] numeric(18,6) NULL,
    [P25] numeric(18,6) NULL,
    [P26] numeric(18,6) NULL,
    [P27] numeric(18,6) NULL,
    [P28] numeric(18,6) NULL,
    [P29] numeric(18,6) NULL,
    [P30] numeric(18,6) NULL,
    [P31] numeric(18,6) NULL,
    [P32] numeric(18,6) NULL,
    [P33] numeric(18,6) NULL,
    [P34] numeric(18,6) NULL,
    [P35] numeric(18,6) NULL,
    [P36] numeric(18,6) NULL,
    [P37] numeric(18,6) NULL,
    [P38] numeric(18,6) NULL,
    [P39] numeric(18,6) NULL,
    [P40] numeric(18,6) NULL,
    [P41] numeric(18,6) NULL,
    [P42] numeric(18,6) NULL,
    [P43] numeric(18,6) NULL,
    [P44] numeric(18,6) NULL,
    [P45] numeric(18,6) NULL,
    [P46] numeric(18,6) NULL,
    [P47] numeric(18,6) NULL,
    [P48] numeric(18,6) NULL,
    [P49] numeric(18,6) NULL,
    [P50] numeric(18,6) NULL,
    [P51] numeric(18,6) NULL,
    [P52] numeric(18,6) NULL,
    [P53] numeric(18,6) NULL,
    [P54] numeric(18,6) NULL,
    [P55] numeric(18,6) NULL,
    [P56] numeric(18,6) NULL,
    [P57] numeric(18,6) NULL,
    [P58] numeric(18,6) NULL,
    [P59] numeric(18,6) NULL,
    [P60] numeric(18,6) NULL,
    [P61] numeric(18,6) NULL,
    [P62] numeric(18,6) NULL,
    [P63] numeric(18,6) NULL,
    [P64] numeric(18,6) NULL,
    [P65] numeric(18,6) NULL,
    [P66] numeric(18,6) NULL,
    [P67] numeric(18,6) NULL,
    [P68] numeric(18,6) NULL,
    [P69] numeric(18,6) NULL,
    [P70] numeric(18,6) NULL,
    [P71] numeric(18,6) NULL,
    [P72] numeric(18,6) NULL,
    [P73] numeric(18,6) NULL,
    [P74] numeric(18,6) NULL,
    [P75] numeric(18,6) NULL,
    [P76] numeric(18,6) NULL,
    [P77] numeric(18,6) NULL,
    [P78] numeric(18,6) NULL,
    [P79] numeric(18,6) NULL,
    [P80] numeric(18,6) NULL,
    [P81] numeric(18,6) NULL,
    [P82] numeric(18,6) NULL,
    [P83] numeric(18,6) NULL,
    [P84] numeric(18,6) NULL,
    [P85] numeric(18,6) NULL,
    [P86] numeric(18,6) NULL,
    [P87] numeric(18,6) NULL,
    [P88] numeric(18,6) NULL,
    [P89] numeric(18,6) NULL,
    [P90] numeric(18,6) NULL,
    [P91] numeric(18,6) NULL,
    [P92] numeric(18,6) NULL,
    [P93] numeric(18,6) NULL,
    [P94] numeric(18,6) NULL,
    [P95] numeric(18,6) NULL,
    [P96] numeric(18,6) NULL,
    [P97] numeric(18,6) NULL,
    [P98] numeric(18,6) NULL,
    [P99] numeric(18,6) NULL,
    [P100] numeric(18,6) NULL,
    [P101] numeric(18,6) NULL,
    [P102] numeric(18,6) NULL,
    [P103] numeric(18,6) NULL,
    [P104] numeric(18,6) NULL,
    [P105] numeric(18,6) NULL,
    [P106] numeric(18,6) NULL,
    [P107] numeric(18,6) NULL,
    [P108] numeric(18,6) NULL,
    [P109] numeric(18,6) NULL,
    [P110] numeric(18,6) NULL,
    [P111] numeric(18,6) NULL,
    [P112] numeric(18,6) NULL,
    [P113] numeric(18,6) NULL,
    [P114] numeric(18,6) NULL,
    [P115] numeric(18,6) NULL,
    [P116] numeric(18,6) NULL,
    [P117] numeric(18,6) NULL,
    [P118] numeric(18,6) NULL,
    [P119] numeric(18,6) NULL,
    [P120] numeric(18,6) NULL,
    [P121] numeric(18,6) NULL,
    [P122] numeric(18,6) NULL,
    [P123] numeric(18,6) NULL,
    [P124] numeric(18,6) NULL,
    [P125] numeric(18,6) NULL,
    [P126] numeric(18,6) NULL,
    [P127] numeric(18,6) NULL,
    [P128] numeric(18,6) NULL,
    [P129] numeric(18,6) NULL,
    [P130] numeric(18,6) NULL,
    [P131] numeric(18,6) NULL,
    [P132] numeric(18,6) NULL,
    [P133] numeric(18,6) NULL,
    [P134] numeric(18,6) NULL,
    [P135] numeric(18,6) NULL,
    [P136] numeric(18,6) NULL,
    [P137] numeric(18,6) NULL,
    [P138] numeric(18,6) NULL,
    [P139] numeric(18,6) NULL,
    [P140] numeric(18,6) NULL,
    [P141] numeric(18,6) NULL,
    [P142] numeric(18,6) NULL,
    [P143] numeric(18,6) NULL,
    [P144] numeric(18,6) NULL,
    [P145] numeric(18,6) NULL,
    [P146] numeric(18,6) NULL,
    [P147] numeric(18,6) NULL,
    [P148] numeric(18,6) NULL,
    [P149] numeric(18,6) NULL,
    [P150] numeric(18,6) NULL,
    [P151] numeric(18,6) NULL,
    [P152] numeric(18,6) NULL,
    [P153] numeric(18,6) NULL,
    [P154] numeric(18,6) NULL,
    [P155] numeric(18,6) NULL,
    [P156] numeric(18,6) NULL,
    [P157] numeric(18,6) NULL,
    [P158] numeric(18,6) NULL,
    [P159] numeric(18,6) NULL,
    [P160] numeric(18,6) NULL,
    [P161] numeric(18,6) NULL,
    [P162] numeric(18,6) NULL,
    [P163] numeric(18,6) NULL,
    [P164] numeric(18,6) NULL,
    [P165] numeric(18,6) NULL,
    [P166] numeric(18,6) NULL,
    [P167] numeric(18,6) NULL,
    [P168] numeric(18,6) NULL,
    [P169] numeric(18,6) NULL,
    [P170] numeric(18,6) NULL,
    [P171] numeric(18,6) NULL,
    [P172] numeric(18,6) NULL,
    [P173] numeric(18,6) NULL,
    [P174] numeric(18,6) NULL,
    [P175] numeric(18,6) NULL,
    [P176] numeric(18,6) NULL,
    [P177] numeric(18,6) NULL,
    [P178] numeric(18,6) NULL,
    [P179] numeric(18,6) NULL,
    [P180] numeric(18,6) NULL,
    [P181] numeric(18,6) NULL,
    [P182] numeric(18,6) NULL,
    [P183] numeric(18,6) NULL,
    [P184] numeric(18,6) NULL,
    [P185] numeric(18,6) NULL,
    [P186] numeric(18,6) NULL,
    [P187] numeric(18,6) NULL,
    [P188] numeric(18,6) NULL,
    [P189] numeric(18,6) NULL,
    [P190] numeric(18,6) NULL,
    [P191] numeric(18,6) NULL,
    [P192] numeric(18,6) NULL,
    [P193] numeric(18,6) NULL,
    [P194] numeric(18,6) NULL,
    [P195] numeric(18,6) NULL,
    [P196] numeric(18,6) NULL,
    [P197] numeric(18,6) NULL,
    [P198] numeric(18,6) NULL,
    [P199] numeric(18,6) NULL,
    [SampleRate] smallint NULL,
    [JumpedTimeSec] float NULL,
    [ObjectCreatedDateTime] datetime NULL,
    CONSTRAINT [PK_Mld_ExecutedAction] PRIMARY KEY ([ExecutedActionID])
)
@DELIMITER@
INSERT INTO [Mld.Device] ([DeviceID], [Name], [Name_en], [Name_fr], [Name_it], [XMLConfigFile], [IsDemoDevice]) VALUES ('5b7121ac-5dfc-42cc-9855-60beb9edb107', N'MLD Messplatte', N'MLD plate', N'Plaque MLD', N'Pedana MLD', N'MldPlateDevice.xml', 0)
@DELIMITER@
INSERT INTO [Mld.Device] ([DeviceID], [Name], [Name_en], [Name_fr], [Name_it], [XMLConfigFile], [IsDemoDevice]) VALUES ('8d7a3a4e-2f5c-4c1e-9a53-0b6c1f0e7d21', N'Demogerät', N'Demo device', N'Appareil de démonstration', N'Dispositivo demo', N'MldDemoDevice.xml', 1)
@DELIMITER@
INSERT INTO [Mld.PerformanceFilter] ([PerformanceFilterID], [Name], [Name_en]) VALUES ('2b357bdd-f20e-4cf4-b431-3fd785e03aeb', N'Voll fit', N'Perfectly fit')
@DELIMITER@
INSERT INTO [Mld.PerformanceFilter] ([PerformanceFilterID], [Name], [Name_en]) VALUES ('0adc45c6-1236-4223-8f02-26cd4529de5e', N'Eingeschränkt', N'Restricted')
@DELIMITER@
INSERT INTO [Mld.PerformanceFilter] ([PerformanceFilterID], [Name], [Name_en]) VALUES ('f3067f28-c555-4653-b0c5-1ac028c5e609', N'Rehabilitation', N'Rehabilitation')
@DELIMITER@
INSERT INTO [Mld.ParameterUnit] ([ParameterUnitID], [Name]) VALUES (1, N'%')
@DELIMITER@
INSERT INTO [Mld.ParameterUnit] ([ParameterUnitID], [Name]) VALUES (2, N'cm')
@DELIMITER@
INSERT INTO [Mld.ParameterUnit] ([ParameterUnitID], [Name]) VALUES (3, N'W/kg')
@DELIMITER@
INSERT INTO [Mld.ParameterUnit] ([ParameterUnitID], [Name]) VALUES (4, N'W')
@DELIMITER@
INSERT INTO [Mld.ParameterUnit] ([ParameterUnitID], [Name]) VALUES (5, N's')
@DELIMITER@
INSERT INTO [Mld.ParameterUnit] ([ParameterUnitID], [Name]) VALUES (6, N'N')
@DELIMITER@
INSERT INTO [Mld.ParameterUnit] ([ParameterUnitID], [Name]) VALUES (7, N'N/kg')
@DELIMITER@
INSERT INTO [Mld.Parameter] ([ParameterID], [ParameterUnitID], [Number], [Name], [Name_en]) VALUES ('eb112844-6bab-4254-bd50-73df330076c8', 2, 4, N'Ausholweg', N'Strike out path')
@DELIMITER@
INSERT INTO [Mld.Parameter] ([ParameterID], [ParameterUnitID], [Number], [Name], [Name_en]) VALUES ('7e398b7c-12c4-436b-ab4a-7113ed7fa664', 3, 74, N'Leistung 200 ms relativ', N'Power 200 ms relative')
@DELIMITER@
INSERT INTO [Mld.Parameter] ([ParameterID], [ParameterUnitID], [Number], [Name], [Name_en]) VALUES ('146891a7-f64b-465e-947d-61ba134b0462', 3, 25, N'Maximalleistung relativ', N'Maximum power relative')
@DELIMITER@
INSERT INTO [Mld.Parameter] ([ParameterID], [ParameterUnitID], [Number], [Name], [Name_en]) VALUES ('936cf0e2-2bf0-44ad-a197-2740e1060669', 3, 21, N'Positive Leistung relativ', N'Positive power relative')
@DELIMITER@
INSERT INTO [Mld.Parameter] ([ParameterID], [ParameterUnitID], [Number], [Name], [Name_en]) VALUES ('daece490-559a-46c8-95b3-e66113d1e83c', 3, 22, N'Leistung 1. Drittel relativ', N'Power 1st third relative')
@DELIMITER@
INSERT INTO [Mld.Parameter] ([ParameterID], [ParameterUnitID], [Number], [Name], [Name_en]) VALUES ('dc7461f4-8107-4db9-b58a-6f747117b694', 3, 24, N'Leistung 3. Drittel relativ', N'Power 3rd third relative')
@DELIMITER@
INSERT INTO [Mld.Parameter] ([ParameterID], [ParameterUnitID], [Number], [Name], [Name_en]) VALUES ('c7186903-dd33-498a-9c97-84b90f634c75', 1, 1, N'Last in Prozent', N'Load percent')
@DELIMITER@
INSERT INTO [Mld.Parameter] ([ParameterID], [ParameterUnitID], [Number], [Name], [Name_en]) VALUES ('113cd90a-8c5d-450b-9970-721159e39148', 1, 15, N'Kraft-Geschwindigkeit', N'Force velocity')
@DELIMITER@
INSERT INTO [Mld.Parameter] ([ParameterID], [ParameterUnitID], [Number], [Name], [Name_en]) VALUES ('9da2add5-f769-40b6-afd0-eb62433f0c8f', 4, 13, N'Positive Leistung absolut', N'Positive power absolute')
@DELIMITER@
INSERT INTO [Mld.Parameter] ([ParameterID], [ParameterUnitID], [Number], [Name], [Name_en]) VALUES ('1d16aaf4-3cfb-4f0e-a512-dc0a5e15049b', NULL, 60, N'Reaktivkraftindex 1', N'Reactive strength index 1')
@DELIMITER@
INSERT INTO [Mld.Parameter] ([ParameterID], [ParameterUnitID], [Number], [Name], [Name_en]) VALUES ('da363a2c-866c-4cf5-bc05-79136ebe8454', NULL, 61, N'Reaktivkraftindex 2', N'Reactive strength index 2')
@DELIMITER@
INSERT INTO [Mld.Parameter] ([ParameterID], [ParameterUnitID], [Number], [Name], [Name_en]) VALUES ('2e6f55be-8450-4460-a302-0debeae8db0d', 5, 29, N'Beschleunigungszeit', N'Acceleration time')
@DELIMITER@
INSERT INTO [Mld.Parameter] ([ParameterID], [ParameterUnitID], [Number], [Name], [Name_en]) VALUES ('e00e65aa-1ff4-4c25-8b39-9c90b9f822c7', 6, 32, N'Maximalkraft isometrisch', N'Maximum isometric force')
@DELIMITER@
INSERT INTO [Mld.Parameter] ([ParameterID], [ParameterUnitID], [Number], [Name], [Name_en]) VALUES ('a1f1da36-13c3-4d2f-854b-95265a831e86', 7, 33, N'Maximalkraft isometrisch relativ', N'Maximum isometric force relative')
@DELIMITER@
INSERT INTO [Mld.Parameter] ([ParameterID], [ParameterUnitID], [Number], [Name], [Name_en]) VALUES ('7eb32b5d-dea2-4879-ad18-b2c3f368fd1c', 2, 111, N'Sprunghöhe', N'Jump height')
@DELIMITER@
INSERT INTO [Mld.JumpType] ([JumpTypeID], [Name], [Name_en]) VALUES (1, N'Beidbeinig', N'Both legs')
@DELIMITER@
INSERT INTO [Mld.JumpType] ([JumpTypeID], [Name], [Name_en]) VALUES (2, N'Einbeinig links', N'Single leg left')
@DELIMITER@
INSERT INTO [Mld.JumpType] ([JumpTypeID], [Name], [Name_en]) VALUES (3, N'Einbeinig rechts', N'Single leg right')
@DELIMITER@
INSERT INTO [Mld.JumpType] ([JumpTypeID], [Name], [Name_en]) VALUES (4, N'Bankdrücken', N'Bench press')
@DELIMITER@
INSERT INTO [Mld.ExecutionType] ([ExecutionTypeID], [Name], [Name_en]) VALUES (1, N'Elasto', N'Counter movement')
@DELIMITER@
INSERT INTO [Mld.ExecutionType] ([ExecutionTypeID], [Name], [Name_en]) VALUES (2, N'Stato', N'Squat')
@DELIMITER@
INSERT INTO [Mld.ExecutionType] ([ExecutionTypeID], [Name], [Name_en]) VALUES (4, N'Sonstige', N'Other')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('3dcc694f-3538-46e2-8f0c-44ab5636cbb3', 1, 1, N'Elasto 100 %', N'Counter movement jump 100 %', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('ebbb4438-5192-4127-ba9c-9895a4672bde', 1, 1, N'Elasto 120 %', N'Counter movement jump 120 %', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('e60f7439-b27f-4b26-b72a-342df8327cd0', 1, 1, N'Elasto 140 %', N'Counter movement jump 140 %', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('573d637e-01a6-4215-81e4-414c935a3634', 1, 1, N'Elasto 160 %', N'Counter movement jump 160 %', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('53bb5b2c-e1f1-4aa1-81ff-9bb4ee79646c', 1, 1, N'Elasto 180 %', N'Counter movement jump 180 %', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('3e1e46e8-b573-4aa7-8714-3e936532af98', 1, 1, N'Elasto 200 %', N'Counter movement jump 200 %', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('6bcec37d-8e9c-4ffc-ba03-d0d253c7f5f6', 1, 2, N'Stato 100 %', N'Squat jump 100 %', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('6ea2b2c5-18dc-4aa6-816b-7fa928362e77', 1, 2, N'Stato 120 %', N'Squat jump 120 %', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('e5023ba7-c2b6-40c6-af80-5671dbdf4106', 1, 2, N'Stato 140 %', N'Squat jump 140 %', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('035aeda9-72bf-4f90-aff7-7ecd6ae44cd3', 1, 2, N'Stato 160 %', N'Squat jump 160 %', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('d98fc9f3-ca77-44a7-a5a0-033cedcd2816', 1, 2, N'Stato 180 %', N'Squat jump 180 %', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('c9e3e583-3111-4412-bd75-51a8a8263286', 1, 2, N'Stato 200 %', N'Squat jump 200 %', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('1236e377-fa85-49cf-89ff-3de96f10c960', 2, 1, N'Einbeinig links', N'Single leg left', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('1e287266-9311-4df7-b061-862bc359a931', 3, 1, N'Einbeinig rechts', N'Single leg right', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('24ed462b-2ab3-4a67-82cb-abf56639d82e', 1, 4, N'Reaktivsprung 20 cm', N'Drop jump 20 cm', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('12707a8c-cca0-4e44-b685-17f9df999cc7', 1, 4, N'Reaktivsprung 40 cm', N'Drop jump 40 cm', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('e6aa6ebf-e70e-4b47-862e-b8f271eee926', 1, 4, N'Reaktivsprung 60 cm', N'Drop jump 60 cm', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('3ac96963-9b64-4547-9a7a-092487e4b794', 4, 4, N'Bankdrücken Druck 0 %', N'Bench press push 0 %', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('d78d6517-9f44-4c7f-9beb-9ba337050619', 4, 4, N'Bankdrücken Zug 0 %', N'Bench press pull 0 %', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('00ee9e66-88d9-4328-a5d8-64e36995089e', 4, 4, N'Bankdrücken Druck 20 %', N'Bench press push 20 %', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('5a9e4e20-9a4e-453f-a017-7f9c22209124', 4, 4, N'Bankdrücken Zug 20 %', N'Bench press pull 20 %', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('3bf582d7-6f00-435e-94a7-f2741a047698', 4, 4, N'Bankdrücken Druck 40 %', N'Bench press push 40 %', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('9841a354-46d6-4e84-8d49-c8c430bc28f2', 4, 4, N'Bankdrücken Zug 40 %', N'Bench press pull 40 %', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('ae73df49-9ccc-4073-9e4e-732f0980dd41', 4, 4, N'Bankdrücken Druck 60 %', N'Bench press push 60 %', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Action] ([ActionID], [JumpTypeID], [ExecutionTypeID], [Name], [Name_en], [NumOfActionsToDo], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('eaf8de25-c17f-4190-bd99-ace428e236b5', 4, 4, N'Bankdrücken Zug 60 %', N'Bench press pull 60 %', 1, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.TestSuite] ([TestSuiteID], [Name], [Name_en], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('d509c69e-4315-4c4a-b6f8-0869b29b9d1b', N'Basissprung', N'Base jump', 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.TestSuite] ([TestSuiteID], [Name], [Name_en], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('f50a83c9-23b8-476a-b935-f90ac26946fc', N'Belastete Sprünge', N'Loaded jumps', 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.TestSuite] ([TestSuiteID], [Name], [Name_en], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('1e8a00c3-51ce-4ef5-95df-14b4ba696144', N'Bankdrücken', N'Bench test', 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.TestSuite] ([TestSuiteID], [Name], [Name_en], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('bf5ea728-48a6-437b-9c04-58c03e139493', N'Isometrie', N'Isometric test', 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.TestSuite] ([TestSuiteID], [Name], [Name_en], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('1d5263e0-d8e8-4db1-ac1c-c3e2885db756', N'Reaktivsprung', N'Reactive jump', 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.TestSuite] ([TestSuiteID], [Name], [Name_en], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('386d96f9-288d-4318-adcd-9027d558a792', N'Serienspringen', N'Series jump', 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.TestSuite] ([TestSuiteID], [Name], [Name_en], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('0fd202b9-33f3-45fa-85f8-d577d4737d46', N'Tapping', N'Tapping', 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.JumpConfiguration] ([JumpConfigurationID], [Name], [Name_en], [MaxPerformanceYMax], [MaxPerformanceYMin], [MaxPerformanceXMax], [MaxPerformanceXMin], [DevelopmentProfileYMax], [DevelopmentProfileYMin], [DevelopmentProfileTimeFrameSize], [LoadTolerance], [Jump100PercentEnabled], [Jump120PercentEnabled], [Jump140PercentEnabled], [Jump160PercentEnabled], [Jump180PercentEnabled], [Jump200PercentEnabled], [ElastoJumpEnabled], [StatoJumpEnabled], [UseReferenceJumpForConfigValues], [AcceptedAngle], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('471b5533-9f37-455f-bbae-77acf36e0633', N'Standard', N'Default', 60, 0, 220, 80, 150, 0, 12, 5, 1, 1, 1, 1, 1, 1, 1, 1, 0, 90, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Mld.Widget] ([WidgetID], [Name], [HorizontalIndicator]) VALUES (1, N'Fitnessfaktor', 0)
@DELIMITER@
INSERT INTO [Mld.Widget] ([WidgetID], [Name], [HorizontalIndicator]) VALUES (2, N'Verletzungsrisiko', 0)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('4948a960-e4ad-5660-8817-aca4b0bf028a', 'd509c69e-4315-4c4a-b6f8-0869b29b9d1b', '3dcc694f-3538-46e2-8f0c-44ab5636cbb3', 1)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('abef4286-fdb0-541b-a123-26beff3f308e', 'd509c69e-4315-4c4a-b6f8-0869b29b9d1b', '6bcec37d-8e9c-4ffc-ba03-d0d253c7f5f6', 2)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('b16023d4-e1aa-5d49-83f1-17b799783a0b', 'd509c69e-4315-4c4a-b6f8-0869b29b9d1b', '1236e377-fa85-49cf-89ff-3de96f10c960', 3)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('23359be1-deed-5654-8d09-eb60bedd5428', 'd509c69e-4315-4c4a-b6f8-0869b29b9d1b', '1e287266-9311-4df7-b061-862bc359a931', 4)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('c4a21229-9241-5d5d-a60e-5b76dca6a5d6', 'f50a83c9-23b8-476a-b935-f90ac26946fc', '3dcc694f-3538-46e2-8f0c-44ab5636cbb3', 1)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('1d79f4e8-e300-5306-b97c-5fbdc5779363', 'f50a83c9-23b8-476a-b935-f90ac26946fc', '6bcec37d-8e9c-4ffc-ba03-d0d253c7f5f6', 2)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('41c6dbfa-dbc2-525d-95c9-af115d86ed2c', 'f50a83c9-23b8-476a-b935-f90ac26946fc', 'ebbb4438-5192-4127-ba9c-9895a4672bde', 3)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('80bf9816-69b9-52f8-bc85-44591e1e59f5', 'f50a83c9-23b8-476a-b935-f90ac26946fc', '6ea2b2c5-18dc-4aa6-816b-7fa928362e77', 4)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('ac3229a0-3b3b-593d-90a3-ae371833d98e', 'f50a83c9-23b8-476a-b935-f90ac26946fc', 'e60f7439-b27f-4b26-b72a-342df8327cd0', 5)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('9bfede06-2385-5d30-a9a6-f8de4f4b33d5', 'f50a83c9-23b8-476a-b935-f90ac26946fc', 'e5023ba7-c2b6-40c6-af80-5671dbdf4106', 6)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('5196f0d2-8437-5ba6-a1c5-6377ccc8c1d0', 'f50a83c9-23b8-476a-b935-f90ac26946fc', '573d637e-01a6-4215-81e4-414c935a3634', 7)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('726503ca-7cd5-5f4e-8169-240074375a99', 'f50a83c9-23b8-476a-b935-f90ac26946fc', '035aeda9-72bf-4f90-aff7-7ecd6ae44cd3', 8)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('26a3ce75-664f-5a79-98c0-7917561cb055', 'f50a83c9-23b8-476a-b935-f90ac26946fc', '53bb5b2c-e1f1-4aa1-81ff-9bb4ee79646c', 9)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('91533f06-3127-58b8-9aea-a6f5f6dd1470', 'f50a83c9-23b8-476a-b935-f90ac26946fc', 'd98fc9f3-ca77-44a7-a5a0-033cedcd2816', 10)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('2ad07a4d-3791-5808-b612-351e8f6cf487', 'f50a83c9-23b8-476a-b935-f90ac26946fc', '3e1e46e8-b573-4aa7-8714-3e936532af98', 11)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('da3436d1-279b-59bc-a41e-c894292a1882', 'f50a83c9-23b8-476a-b935-f90ac26946fc', 'c9e3e583-3111-4412-bd75-51a8a8263286', 12)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('b8dcff84-1c95-5720-bb1e-b9033a9b17bd', '1d5263e0-d8e8-4db1-ac1c-c3e2885db756', '24ed462b-2ab3-4a67-82cb-abf56639d82e', 1)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('f79d381e-8b2d-5530-b602-51e10e7be852', '1d5263e0-d8e8-4db1-ac1c-c3e2885db756', '12707a8c-cca0-4e44-b685-17f9df999cc7', 2)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('d7c91194-4c06-5391-a389-cec413c79d22', '1d5263e0-d8e8-4db1-ac1c-c3e2885db756', 'e6aa6ebf-e70e-4b47-862e-b8f271eee926', 3)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('b6d0747f-1504-52f0-a146-411b9d068182', '1e8a00c3-51ce-4ef5-95df-14b4ba696144', '3ac96963-9b64-4547-9a7a-092487e4b794', 1)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('e7a3011a-0fb0-51c8-9d68-9b328dbb5d9d', '1e8a00c3-51ce-4ef5-95df-14b4ba696144', 'd78d6517-9f44-4c7f-9beb-9ba337050619', 2)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('3e4144b0-f945-5e6c-8368-c32a8f551fe3', '1e8a00c3-51ce-4ef5-95df-14b4ba696144', '00ee9e66-88d9-4328-a5d8-64e36995089e', 3)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('bf3698a9-a14b-55af-a001-5e50aea8cd4a', '1e8a00c3-51ce-4ef5-95df-14b4ba696144', '5a9e4e20-9a4e-453f-a017-7f9c22209124', 4)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('b74e620f-9636-5cd3-9cc0-27a43323ea77', '1e8a00c3-51ce-4ef5-95df-14b4ba696144', '3bf582d7-6f00-435e-94a7-f2741a047698', 5)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('4661dce8-8d72-522e-853a-c35613e49664', '1e8a00c3-51ce-4ef5-95df-14b4ba696144', '9841a354-46d6-4e84-8d49-c8c430bc28f2', 6)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('31dbc436-a38f-5ecc-b14a-1b148579b9a6', '1e8a00c3-51ce-4ef5-95df-14b4ba696144', 'ae73df49-9ccc-4073-9e4e-732f0980dd41', 7)
@DELIMITER@
INSERT INTO [Mld.TestSuiteAction] ([TestSuiteActionID], [TestSuiteID], [ActionID], [SequenceNumber]) VALUES ('13f0c01f-9bcc-58e2-a2dc-6e8e016c8e06', '1e8a00c3-51ce-4ef5-95df-14b4ba696144', 'eaf8de25-c17f-4190-bd99-ace428e236b5', 8)
@DELIMITER@
INSERT INTO [Mld.TestSuiteWidget] ([TestSuiteWidgetID], [TestSuiteID], [WidgetID]) VALUES ('d33774f2-ac6d-54ac-be6a-7f085e4ba860', 'd509c69e-4315-4c4a-b6f8-0869b29b9d1b', 1)
@DELIMITER@
INSERT INTO [Mld.TestSuiteWidget] ([TestSuiteWidgetID], [TestSuiteID], [WidgetID]) VALUES ('d4a2d37e-07c4-51b9-8cd7-38a249aba962', 'd509c69e-4315-4c4a-b6f8-0869b29b9d1b', 2)
@DELIMITER@
INSERT INTO [Mld.TestSuiteWidget] ([TestSuiteWidgetID], [TestSuiteID], [WidgetID]) VALUES ('fb92ec3c-cb52-5df6-b7a0-d31ea0c8ca16', 'f50a83c9-23b8-476a-b935-f90ac26946fc', 1)
@DELIMITER@
INSERT INTO [Mld.TestSuiteWidget] ([TestSuiteWidgetID], [TestSuiteID], [WidgetID]) VALUES ('4815e6fe-c33d-57b8-8c33-b36014a35855', 'f50a83c9-23b8-476a-b935-f90ac26946fc', 2)
@DELIMITER@
INSERT INTO [Mld.TestSuiteWidget] ([TestSuiteWidgetID], [TestSuiteID], [WidgetID]) VALUES ('8d029832-d9eb-5c3a-95a3-64da555405fc', '1d5263e0-d8e8-4db1-ac1c-c3e2885db756', 1)
@DELIMITER@
INSERT INTO [Mld.TestSuiteWidget] ([TestSuiteWidgetID], [TestSuiteID], [WidgetID]) VALUES ('32a2665f-4535-5829-b734-1d0a9dd1a2de', '1d5263e0-d8e8-4db1-ac1c-c3e2885db756', 2)
@DELIMITER@
INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('4d1f0000-0000-0000-0000-000000000001', N'BrivoNor.MLD.UI.Forms.ImportExport.TestExecutedExportForm', NULL, N'Tests exportieren', N'Gewählte Tests als MLD-Datei oder CSV-Datei exportieren', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('4d1f0000-0000-0000-0000-000000000002', N'BrivoNor.MLD.UI.Forms.Execution.ValidJumpActionChooserForm', NULL, N'Rohdaten', N'Gültige Sprünge wählen, Kurven ansehen und exportieren', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
@DELIMITER@
INSERT INTO [Core.CfgFormMapping] ([CfgFormMappingID], [FormClassName], [EntityClassName], [Title], [SubTitle], [Picture], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('4d1f0000-0000-0000-0000-000000000003', N'BrivoNor.MLD.UI.Forms.Execution.ValidCommonActionChooserForm', NULL, N'Rohdaten', N'Gültige Aktionen wählen und ihre Kurven ansehen', NULL, 0, '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000', '2012-01-01 00:00:00', '00000000-0000-0000-0000-000000000000')
