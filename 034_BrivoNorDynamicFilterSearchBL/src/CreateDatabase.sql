CREATE TABLE [Dfs.AllowedOperatorForDatatype] (
    [AllowedOperatorForDatatypeID] uniqueidentifier NOT NULL,
    [DataTypeID] uniqueidentifier NOT NULL,
    [OperatorID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Dfs_AllowedOperatorForDatatype] PRIMARY KEY ([AllowedOperatorForDatatypeID])
)
@DELIMITER@
CREATE TABLE [Dfs.ControlProperty] (
    [ControlPropertyID] uniqueidentifier NOT NULL,
    [Name] nvarchar(50) NOT NULL,
    [Value] ntext NULL,
    [DataTypeID] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_Dfs_ControlProperty] PRIMARY KEY ([ControlPropertyID])
)
@DELIMITER@
CREATE TABLE [Dfs.DataType] (
    [DataTypeID] uniqueidentifier NOT NULL,
    [Name] nvarchar(25) NOT NULL,
    [IsPrimitive] bit NOT NULL,
    [ControlClassName] nvarchar(250) NULL,
    [DataBoundControlProperty] nvarchar(250) NULL,
    CONSTRAINT [PK_Dfs_DataType] PRIMARY KEY ([DataTypeID])
)
@DELIMITER@
CREATE TABLE [Dfs.Database] (
    [DatabaseID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NOT NULL,
    CONSTRAINT [PK_Dfs_Database] PRIMARY KEY ([DatabaseID])
)
@DELIMITER@
CREATE TABLE [Dfs.Field] (
    [FieldID] uniqueidentifier NOT NULL,
    [QueryID] uniqueidentifier NOT NULL,
    [DataTypeID] uniqueidentifier NOT NULL,
    [OperatorID] uniqueidentifier NOT NULL,
    [ValueListID] uniqueidentifier NULL,
    [FieldNameSQL] ntext NOT NULL,
    [FieldTitle] nvarchar(100) NOT NULL,
    [IsActive] bit NOT NULL,
    [IsVisible] bit NOT NULL,
    [IsNotNull] bit NOT NULL,
    [DefaultValue] ntext NULL,
    [SequenceNumber] int NOT NULL,
    CONSTRAINT [PK_Dfs_Field] PRIMARY KEY ([FieldID])
)
@DELIMITER@
CREATE TABLE [Dfs.Group] (
    [GroupID] uniqueidentifier NOT NULL,
    [Name] nvarchar(150) NULL,
    CONSTRAINT [PK_Dfs_Group] PRIMARY KEY ([GroupID])
)
@DELIMITER@
CREATE TABLE [Dfs.Operator] (
    [OperatorID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NOT NULL,
    [Title] nvarchar(100) NOT NULL,
    [Value] ntext NOT NULL,
    CONSTRAINT [PK_Dfs_Operator] PRIMARY KEY ([OperatorID])
)
@DELIMITER@
CREATE TABLE [Dfs.Query] (
    [QueryID] uniqueidentifier NOT NULL,
    [DefaultDfsSavedID] uniqueidentifier NULL,
    [DatabaseID] uniqueidentifier NULL,
    [Name] nvarchar(100) NOT NULL,
    [Title] nvarchar(100) NOT NULL,
    [ActionName] ntext NOT NULL,
    [ActionParameter] ntext NULL,
    [MainSQL] ntext NOT NULL,
    [FixedWhereConstraint] ntext NULL,
    [GroupID] uniqueidentifier NULL,
    [SequenceNumber] int NOT NULL,
    CONSTRAINT [PK_Dfs_Query] PRIMARY KEY ([QueryID])
)
@DELIMITER@
CREATE TABLE [Dfs.Saved] (
    [SavedID] uniqueidentifier NOT NULL,
    [QueryID] uniqueidentifier NOT NULL,
    [Title] nvarchar(100) NOT NULL,
    [IsActive] bit NOT NULL,
    [IsSystem] bit NOT NULL,
    [UserData] ntext NULL,
    [SequenceNumber] int NOT NULL,
    CONSTRAINT [PK_Dfs_Saved] PRIMARY KEY ([SavedID])
)
@DELIMITER@
CREATE TABLE [Dfs.SavedField] (
    [SavedFieldID] uniqueidentifier NOT NULL,
    [SavedID] uniqueidentifier NOT NULL,
    [FieldID] uniqueidentifier NOT NULL,
    [OperatorID] uniqueidentifier NOT NULL,
    [DefaultValue] ntext NULL,
    [LogicOr] bit NOT NULL,
    [OpeningBrackets] nvarchar(10) NULL,
    [ClosingBrackets] nvarchar(10) NULL,
    CONSTRAINT [PK_Dfs_SavedField] PRIMARY KEY ([SavedFieldID])
)
@DELIMITER@
CREATE TABLE [Dfs.SavedUserDefault] (
    [SavedUserDefaultID] uniqueidentifier NOT NULL,
    [SavedID] uniqueidentifier NOT NULL,
    [UserData] nvarchar(50) NOT NULL,
    CONSTRAINT [PK_Dfs_SavedUserDefault] PRIMARY KEY ([SavedUserDefaultID])
)
@DELIMITER@
CREATE TABLE [Dfs.ValueListType] (
    [ValueListTypeID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NOT NULL,
    CONSTRAINT [PK_Dfs_ValueListType] PRIMARY KEY ([ValueListTypeID])
)
@DELIMITER@
CREATE TABLE [Dfs.ValueList] (
    [ValueListID] uniqueidentifier NOT NULL,
    [ValueListTypeID] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NOT NULL,
    [Value] ntext NOT NULL,
    [GroupID] uniqueidentifier NULL,
    [DatabaseID] uniqueidentifier NULL,
    CONSTRAINT [PK_Dfs_ValueList] PRIMARY KEY ([ValueListID])
)
@DELIMITER@
INSERT INTO [Dfs.Operator] ([OperatorID], [Name], [Title], [Value]) VALUES (N'a63244d2-712a-5880-b21c-14b29b2f3592', N'EQUALS', N'gleich', N'@Fieldname = @Searchstring')
@DELIMITER@
INSERT INTO [Dfs.Operator] ([OperatorID], [Name], [Title], [Value]) VALUES (N'e70c80e0-37af-5549-b907-b1ab2c046dab', N'NOTEQUALS', N'ungleich', N'@Fieldname <> @Searchstring')
@DELIMITER@
INSERT INTO [Dfs.Operator] ([OperatorID], [Name], [Title], [Value]) VALUES (N'055ec3d2-610e-5870-9d04-feb1bbed00e0', N'GREATER', N'größer', N'@Fieldname > @Searchstring')
@DELIMITER@
INSERT INTO [Dfs.Operator] ([OperatorID], [Name], [Title], [Value]) VALUES (N'16f53ca9-14f4-53c3-8123-8e07e5ccda8d', N'GREATEROREQUAL', N'größer gleich', N'@Fieldname >= @Searchstring')
@DELIMITER@
INSERT INTO [Dfs.Operator] ([OperatorID], [Name], [Title], [Value]) VALUES (N'7f2825f2-fa01-5486-bc25-01f67d0836be', N'LESS', N'kleiner', N'@Fieldname < @Searchstring')
@DELIMITER@
INSERT INTO [Dfs.Operator] ([OperatorID], [Name], [Title], [Value]) VALUES (N'930c6b54-d5df-5ac2-8ce1-6a34ea3d78d9', N'LESSOREQUAL', N'kleiner gleich', N'@Fieldname <= @Searchstring')
@DELIMITER@
INSERT INTO [Dfs.Operator] ([OperatorID], [Name], [Title], [Value]) VALUES (N'a3346334-6d23-5f47-ae9b-f689b37506c2', N'STARTSWITH', N'beginnt mit', N'@Fieldname LIKE ''@Searchstring%''')
@DELIMITER@
INSERT INTO [Dfs.Operator] ([OperatorID], [Name], [Title], [Value]) VALUES (N'33daaca4-10f2-53d1-8070-178934c59a6b', N'CONTAINS', N'enthält', N'@Fieldname LIKE ''%@Searchstring%''')
@DELIMITER@
INSERT INTO [Dfs.Operator] ([OperatorID], [Name], [Title], [Value]) VALUES (N'bc763b19-e3b4-58a8-afc5-fbd781ca6c89', N'ENDSWITH', N'endet mit', N'@Fieldname LIKE ''%@Searchstring''')
@DELIMITER@
INSERT INTO [Dfs.Operator] ([OperatorID], [Name], [Title], [Value]) VALUES (N'accaf3cd-ce9d-5614-9e9e-7f064d0e958d', N'ISNULL', N'ist leer', N'@Fieldname IS NULL')
@DELIMITER@
INSERT INTO [Dfs.Operator] ([OperatorID], [Name], [Title], [Value]) VALUES (N'33756dff-07ea-54ff-9f0f-cb022ae7778f', N'ISNOTNULL', N'ist nicht leer', N'@Fieldname IS NOT NULL')
@DELIMITER@
INSERT INTO [Dfs.DataType] ([DataTypeID], [Name], [IsPrimitive], [ControlClassName], [DataBoundControlProperty]) VALUES (N'1cd41543-1a5d-52fe-a096-3cefcff27cc3', N'String', 1, N'System.Windows.Forms.TextBox', N'Text')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'23c4ed6c-bea5-5aed-8d0e-acb383876a4d', N'1cd41543-1a5d-52fe-a096-3cefcff27cc3', N'a63244d2-712a-5880-b21c-14b29b2f3592')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'7ad5a61b-d045-5f8a-918a-febb55c773b8', N'1cd41543-1a5d-52fe-a096-3cefcff27cc3', N'e70c80e0-37af-5549-b907-b1ab2c046dab')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'17735ec8-3cd3-5c4f-a77c-d99124877cd0', N'1cd41543-1a5d-52fe-a096-3cefcff27cc3', N'a3346334-6d23-5f47-ae9b-f689b37506c2')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'f83732e3-6159-53e1-8250-66f6dbed5ee5', N'1cd41543-1a5d-52fe-a096-3cefcff27cc3', N'33daaca4-10f2-53d1-8070-178934c59a6b')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'1864e3e4-b250-507a-9ba1-c963b6594024', N'1cd41543-1a5d-52fe-a096-3cefcff27cc3', N'bc763b19-e3b4-58a8-afc5-fbd781ca6c89')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'cfb12e80-29da-579f-b62a-ce175b25cfce', N'1cd41543-1a5d-52fe-a096-3cefcff27cc3', N'accaf3cd-ce9d-5614-9e9e-7f064d0e958d')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'57a82d99-3415-51df-9e6a-e5d730f263ca', N'1cd41543-1a5d-52fe-a096-3cefcff27cc3', N'33756dff-07ea-54ff-9f0f-cb022ae7778f')
@DELIMITER@
INSERT INTO [Dfs.DataType] ([DataTypeID], [Name], [IsPrimitive], [ControlClassName], [DataBoundControlProperty]) VALUES (N'ad25f930-07b5-51a0-a37b-3d06a2514867', N'INTEGER', 1, N'System.Windows.Forms.TextBox', N'Text')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'd3bb75a8-a475-544f-b0a9-2d7f29eeb1c7', N'ad25f930-07b5-51a0-a37b-3d06a2514867', N'a63244d2-712a-5880-b21c-14b29b2f3592')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'59cd69b0-1ba6-5326-8b3d-39ac4c8e408c', N'ad25f930-07b5-51a0-a37b-3d06a2514867', N'e70c80e0-37af-5549-b907-b1ab2c046dab')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'29163e62-cf78-5f52-a189-715fb1af520e', N'ad25f930-07b5-51a0-a37b-3d06a2514867', N'055ec3d2-610e-5870-9d04-feb1bbed00e0')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'0ae658e0-a3a6-5b9c-a6a2-ef2dbc103923', N'ad25f930-07b5-51a0-a37b-3d06a2514867', N'16f53ca9-14f4-53c3-8123-8e07e5ccda8d')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'816cbcec-d441-58be-aecf-5db1339f60c5', N'ad25f930-07b5-51a0-a37b-3d06a2514867', N'7f2825f2-fa01-5486-bc25-01f67d0836be')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'b81d92eb-1e8c-571e-aeca-60e1c6e60a51', N'ad25f930-07b5-51a0-a37b-3d06a2514867', N'930c6b54-d5df-5ac2-8ce1-6a34ea3d78d9')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'ed677bef-8034-5df9-9886-3133e31d6dd3', N'ad25f930-07b5-51a0-a37b-3d06a2514867', N'accaf3cd-ce9d-5614-9e9e-7f064d0e958d')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'e17cd4f9-b239-5c6f-bb0f-32499746c82b', N'ad25f930-07b5-51a0-a37b-3d06a2514867', N'33756dff-07ea-54ff-9f0f-cb022ae7778f')
@DELIMITER@
INSERT INTO [Dfs.DataType] ([DataTypeID], [Name], [IsPrimitive], [ControlClassName], [DataBoundControlProperty]) VALUES (N'eefcfdbe-4dfd-5175-93c7-14b3b339988e', N'DOUBLE', 1, N'System.Windows.Forms.TextBox', N'Text')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'0bb19da2-277f-5eb6-b2c0-c6bd0d0b7a47', N'eefcfdbe-4dfd-5175-93c7-14b3b339988e', N'a63244d2-712a-5880-b21c-14b29b2f3592')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'602c53a6-e8af-5e1d-b16b-a7fcc21249a9', N'eefcfdbe-4dfd-5175-93c7-14b3b339988e', N'e70c80e0-37af-5549-b907-b1ab2c046dab')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'56375281-e4fd-5097-80fd-a3965f99a5b5', N'eefcfdbe-4dfd-5175-93c7-14b3b339988e', N'055ec3d2-610e-5870-9d04-feb1bbed00e0')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'a56b9601-3ea0-522f-9394-0c40ba821bc4', N'eefcfdbe-4dfd-5175-93c7-14b3b339988e', N'16f53ca9-14f4-53c3-8123-8e07e5ccda8d')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'68750834-d452-5370-b354-b2a9717e2dce', N'eefcfdbe-4dfd-5175-93c7-14b3b339988e', N'7f2825f2-fa01-5486-bc25-01f67d0836be')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'1b6060ca-ce53-541d-bc37-b7cb5d0e953b', N'eefcfdbe-4dfd-5175-93c7-14b3b339988e', N'930c6b54-d5df-5ac2-8ce1-6a34ea3d78d9')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'3ca1d386-8600-58d6-8ce0-42226b5e5ab7', N'eefcfdbe-4dfd-5175-93c7-14b3b339988e', N'accaf3cd-ce9d-5614-9e9e-7f064d0e958d')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'ba191050-4bd9-5f6a-9fe1-35e418ed8eec', N'eefcfdbe-4dfd-5175-93c7-14b3b339988e', N'33756dff-07ea-54ff-9f0f-cb022ae7778f')
@DELIMITER@
INSERT INTO [Dfs.DataType] ([DataTypeID], [Name], [IsPrimitive], [ControlClassName], [DataBoundControlProperty]) VALUES (N'dcc4471a-5437-54ec-b468-211c1d19e954', N'DATE', 1, N'System.Windows.Forms.DateTimePicker', N'Value')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'df7b8ba2-58fb-56b9-94be-adc115aa715f', N'dcc4471a-5437-54ec-b468-211c1d19e954', N'a63244d2-712a-5880-b21c-14b29b2f3592')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'c7125685-e6d8-5926-bff9-b00f87c85469', N'dcc4471a-5437-54ec-b468-211c1d19e954', N'e70c80e0-37af-5549-b907-b1ab2c046dab')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'c37b554f-a0c5-5134-9561-12f48e4e96ef', N'dcc4471a-5437-54ec-b468-211c1d19e954', N'055ec3d2-610e-5870-9d04-feb1bbed00e0')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'1a69b739-c17f-59f6-918e-321f4a3cc947', N'dcc4471a-5437-54ec-b468-211c1d19e954', N'16f53ca9-14f4-53c3-8123-8e07e5ccda8d')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'384e48fb-fe28-5cdf-9653-3d56eb917dec', N'dcc4471a-5437-54ec-b468-211c1d19e954', N'7f2825f2-fa01-5486-bc25-01f67d0836be')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'd9977ccb-4179-57d2-aa5d-b37514f266e1', N'dcc4471a-5437-54ec-b468-211c1d19e954', N'930c6b54-d5df-5ac2-8ce1-6a34ea3d78d9')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'e6d1f572-a2e4-5b1c-a0a7-5b70c6a1a49a', N'dcc4471a-5437-54ec-b468-211c1d19e954', N'accaf3cd-ce9d-5614-9e9e-7f064d0e958d')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'c6302cf7-d04b-559d-9a4b-ba1a99a02b18', N'dcc4471a-5437-54ec-b468-211c1d19e954', N'33756dff-07ea-54ff-9f0f-cb022ae7778f')
@DELIMITER@
INSERT INTO [Dfs.DataType] ([DataTypeID], [Name], [IsPrimitive], [ControlClassName], [DataBoundControlProperty]) VALUES (N'26eafac6-6cdd-5002-8962-768fa479d6d4', N'TIME', 1, N'System.Windows.Forms.DateTimePicker', N'Value')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'edf7680b-9036-5beb-99ab-555d6d19cbb9', N'26eafac6-6cdd-5002-8962-768fa479d6d4', N'a63244d2-712a-5880-b21c-14b29b2f3592')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'b02ee0d8-d22f-5c84-a018-00aa21c406dd', N'26eafac6-6cdd-5002-8962-768fa479d6d4', N'e70c80e0-37af-5549-b907-b1ab2c046dab')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'117d0110-4847-5503-8daa-14136d29408b', N'26eafac6-6cdd-5002-8962-768fa479d6d4', N'055ec3d2-610e-5870-9d04-feb1bbed00e0')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'7240d9af-8002-51a2-8df9-c9a7ac5746c3', N'26eafac6-6cdd-5002-8962-768fa479d6d4', N'16f53ca9-14f4-53c3-8123-8e07e5ccda8d')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'a236c054-47a6-5dbc-9204-149b9a73508e', N'26eafac6-6cdd-5002-8962-768fa479d6d4', N'7f2825f2-fa01-5486-bc25-01f67d0836be')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'fb749ab1-18fb-5820-8b9c-7e58b7b6bbbc', N'26eafac6-6cdd-5002-8962-768fa479d6d4', N'930c6b54-d5df-5ac2-8ce1-6a34ea3d78d9')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'd2a62186-1a12-55ec-8f42-a01e2a76e5c8', N'26eafac6-6cdd-5002-8962-768fa479d6d4', N'accaf3cd-ce9d-5614-9e9e-7f064d0e958d')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'af19e4b7-64a7-52c4-baaf-f69dc7cc4064', N'26eafac6-6cdd-5002-8962-768fa479d6d4', N'33756dff-07ea-54ff-9f0f-cb022ae7778f')
@DELIMITER@
INSERT INTO [Dfs.DataType] ([DataTypeID], [Name], [IsPrimitive], [ControlClassName], [DataBoundControlProperty]) VALUES (N'3c595648-f082-5a06-9e8d-abf44eb11d71', N'BOOLEAN', 1, N'System.Windows.Forms.CheckBox', N'Checked')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'bfb851cf-4ef9-5536-b747-1a9925032b03', N'3c595648-f082-5a06-9e8d-abf44eb11d71', N'a63244d2-712a-5880-b21c-14b29b2f3592')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'0c22e0e1-f284-5e2d-a18e-b9ba7eae4600', N'3c595648-f082-5a06-9e8d-abf44eb11d71', N'e70c80e0-37af-5549-b907-b1ab2c046dab')
@DELIMITER@
INSERT INTO [Dfs.DataType] ([DataTypeID], [Name], [IsPrimitive], [ControlClassName], [DataBoundControlProperty]) VALUES (N'fd7166f3-ba28-587a-acde-19127df4ba48', N'GUID', 1, N'System.Windows.Forms.TextBox', N'Text')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'b07fa3ff-b4e4-55a6-adde-dfbc18246e8d', N'fd7166f3-ba28-587a-acde-19127df4ba48', N'a63244d2-712a-5880-b21c-14b29b2f3592')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'8d928015-6e34-5b1f-a915-3403d69576ff', N'fd7166f3-ba28-587a-acde-19127df4ba48', N'e70c80e0-37af-5549-b907-b1ab2c046dab')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'b67d33a8-5e34-55a5-87d4-988c655a34a0', N'fd7166f3-ba28-587a-acde-19127df4ba48', N'accaf3cd-ce9d-5614-9e9e-7f064d0e958d')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'e1d637e4-0568-5bfc-8f73-872be9c34627', N'fd7166f3-ba28-587a-acde-19127df4ba48', N'33756dff-07ea-54ff-9f0f-cb022ae7778f')
@DELIMITER@
INSERT INTO [Dfs.DataType] ([DataTypeID], [Name], [IsPrimitive], [ControlClassName], [DataBoundControlProperty]) VALUES (N'88399230-1f6c-5033-9caa-ca6e58025521', N'COMBINED', 0, N'System.Windows.Forms.ComboBox', N'SelectedValue')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'13031f3f-4850-592f-be36-92284ef96a0a', N'88399230-1f6c-5033-9caa-ca6e58025521', N'a63244d2-712a-5880-b21c-14b29b2f3592')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'c2c1ba35-131b-5917-a18e-40339be86a6f', N'88399230-1f6c-5033-9caa-ca6e58025521', N'e70c80e0-37af-5549-b907-b1ab2c046dab')
@DELIMITER@
INSERT INTO [Dfs.DataType] ([DataTypeID], [Name], [IsPrimitive], [ControlClassName], [DataBoundControlProperty]) VALUES (N'bfdfa842-a5fe-5a4f-910e-6c979fba13cd', N'LIST', 0, N'System.Windows.Forms.ComboBox', N'SelectedValue')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'369d58f6-9bdb-5799-b814-077551b563bc', N'bfdfa842-a5fe-5a4f-910e-6c979fba13cd', N'a63244d2-712a-5880-b21c-14b29b2f3592')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'4aee6d5e-67fa-5ebb-9726-a01f280f1d93', N'bfdfa842-a5fe-5a4f-910e-6c979fba13cd', N'e70c80e0-37af-5549-b907-b1ab2c046dab')
@DELIMITER@
INSERT INTO [Dfs.DataType] ([DataTypeID], [Name], [IsPrimitive], [ControlClassName], [DataBoundControlProperty]) VALUES (N'a9cb1856-fb16-5c84-ae6b-d60007fd27e9', N'IBOFLIST', 0, N'BrivoNor.Win.IBOFListControls.IBOFCombo', N'SelectedValue')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'fff10196-b7a4-5f20-bfb4-b579cdb025a1', N'a9cb1856-fb16-5c84-ae6b-d60007fd27e9', N'a63244d2-712a-5880-b21c-14b29b2f3592')
@DELIMITER@
INSERT INTO [Dfs.AllowedOperatorForDatatype] ([AllowedOperatorForDatatypeID], [DataTypeID], [OperatorID]) VALUES (N'4026c559-f08b-5476-8acd-9537408e6c2c', N'a9cb1856-fb16-5c84-ae6b-d60007fd27e9', N'e70c80e0-37af-5549-b907-b1ab2c046dab')
@DELIMITER@
INSERT INTO [Dfs.ControlProperty] ([ControlPropertyID], [Name], [Value], [DataTypeID]) VALUES (N'fe5f8371-c2ec-5a90-913f-fd8ee69ed390', N'DropDownStyle', N'DropDownList', N'bfdfa842-a5fe-5a4f-910e-6c979fba13cd')
@DELIMITER@
INSERT INTO [Dfs.ControlProperty] ([ControlPropertyID], [Name], [Value], [DataTypeID]) VALUES (N'f1701131-c0be-56b1-a324-6955ccd8c94a', N'DataSource', N'{ListSource}', N'bfdfa842-a5fe-5a4f-910e-6c979fba13cd')
@DELIMITER@
INSERT INTO [Dfs.ControlProperty] ([ControlPropertyID], [Name], [Value], [DataTypeID]) VALUES (N'ae6ad9c0-9958-58bf-958b-2b78c2e8576e', N'ValueMember', N'{Column(0)}', N'bfdfa842-a5fe-5a4f-910e-6c979fba13cd')
@DELIMITER@
INSERT INTO [Dfs.ControlProperty] ([ControlPropertyID], [Name], [Value], [DataTypeID]) VALUES (N'25c76119-1b9f-5233-9cc9-d14cf6ebdcf6', N'DisplayMember', N'{Column(1)}', N'bfdfa842-a5fe-5a4f-910e-6c979fba13cd')
@DELIMITER@
INSERT INTO [Dfs.ControlProperty] ([ControlPropertyID], [Name], [Value], [DataTypeID]) VALUES (N'9127dc99-4e9a-5f6a-bb4b-237d1b2d4ec9', N'DropDownStyle', N'DropDownList', N'88399230-1f6c-5033-9caa-ca6e58025521')
@DELIMITER@
INSERT INTO [Dfs.ControlProperty] ([ControlPropertyID], [Name], [Value], [DataTypeID]) VALUES (N'a911d11f-b7ec-5f18-996a-1cf2650e3e34', N'DataSource', N'{ListSource}', N'88399230-1f6c-5033-9caa-ca6e58025521')
@DELIMITER@
INSERT INTO [Dfs.ControlProperty] ([ControlPropertyID], [Name], [Value], [DataTypeID]) VALUES (N'f3b5c998-f9fe-5646-91a5-f179734208b3', N'ValueMember', N'{Column(0)}', N'88399230-1f6c-5033-9caa-ca6e58025521')
@DELIMITER@
INSERT INTO [Dfs.ControlProperty] ([ControlPropertyID], [Name], [Value], [DataTypeID]) VALUES (N'ac4f8212-743a-5a60-b27e-cd3f624d12b6', N'DisplayMember', N'{Column(1)}', N'88399230-1f6c-5033-9caa-ca6e58025521')
@DELIMITER@
INSERT INTO [Dfs.ValueListType] ([ValueListTypeID], [Name]) VALUES (N'f0be90b7-a1a4-57c6-9e4c-eb137dc3103c', N'SQL')
@DELIMITER@
INSERT INTO [Dfs.ValueListType] ([ValueListTypeID], [Name]) VALUES (N'd7f7de5d-eb35-592d-8c39-ddae3ba9d091', N'IBOF')
@DELIMITER@
INSERT INTO [Dfs.Database] ([DatabaseID], [Name]) VALUES (N'2dd7bec0-b6b8-55ea-b718-3e0988d6b235', N'Default')
@DELIMITER@
INSERT INTO [Dfs.Query] ([QueryID], [DefaultDfsSavedID], [DatabaseID], [Name], [Title], [ActionName], [ActionParameter], [MainSQL], [FixedWhereConstraint], [GroupID], [SequenceNumber]) VALUES (N'5b1e0c3a-0000-4000-8000-000000000001', NULL, N'2dd7bec0-b6b8-55ea-b718-3e0988d6b235', N'Benutzersuche', N'Benutzer suchen', N'ShowFormWithEntity', N'CfgUserForm', N'SELECT CfgUserID, UserName, FirstName, LastName FROM [Core.CfgUser] WHERE @WHEREABSCHNITT', NULL, NULL, 0)
@DELIMITER@
INSERT INTO [Dfs.Field] ([FieldID], [QueryID], [DataTypeID], [OperatorID], [ValueListID], [FieldNameSQL], [FieldTitle], [IsActive], [IsVisible], [IsNotNull], [DefaultValue], [SequenceNumber]) VALUES (N'5b1e0c3a-0000-4000-8000-000000000002', N'5b1e0c3a-0000-4000-8000-000000000001', N'1cd41543-1a5d-52fe-a096-3cefcff27cc3', N'a3346334-6d23-5f47-ae9b-f689b37506c2', NULL, N'UserName', N'Benutzername', 1, 1, 0, NULL, 1)
@DELIMITER@
INSERT INTO [Dfs.Field] ([FieldID], [QueryID], [DataTypeID], [OperatorID], [ValueListID], [FieldNameSQL], [FieldTitle], [IsActive], [IsVisible], [IsNotNull], [DefaultValue], [SequenceNumber]) VALUES (N'5b1e0c3a-0000-4000-8000-000000000003', N'5b1e0c3a-0000-4000-8000-000000000001', N'1cd41543-1a5d-52fe-a096-3cefcff27cc3', N'a3346334-6d23-5f47-ae9b-f689b37506c2', NULL, N'LastName', N'Nachname', 1, 1, 0, NULL, 2)
@DELIMITER@
INSERT INTO [Dfs.Query] ([QueryID], [DefaultDfsSavedID], [DatabaseID], [Name], [Title], [ActionName], [ActionParameter], [MainSQL], [FixedWhereConstraint], [GroupID], [SequenceNumber]) VALUES (N'5b1e0c3a-0000-4000-8000-000000000011', NULL, N'2dd7bec0-b6b8-55ea-b718-3e0988d6b235', N'Fehlerprotokoll', N'Fehler', N'ShowFormWithEntity', N'0c000000-0000-0000-0000-000000000022,LogExceptionForm,{0}', N'SELECT LogExceptionID, InsertDateTime, ExceptionType, Message FROM [Core.LogException] WHERE @WHEREABSCHNITT', NULL, NULL, 1)
@DELIMITER@
INSERT INTO [Dfs.Field] ([FieldID], [QueryID], [DataTypeID], [OperatorID], [ValueListID], [FieldNameSQL], [FieldTitle], [IsActive], [IsVisible], [IsNotNull], [DefaultValue], [SequenceNumber]) VALUES (N'5b1e0c3a-0000-4000-8000-000000000012', N'5b1e0c3a-0000-4000-8000-000000000011', N'1cd41543-1a5d-52fe-a096-3cefcff27cc3', N'a3346334-6d23-5f47-ae9b-f689b37506c2', NULL, N'Message', N'Meldung', 1, 1, 0, NULL, 1)
@DELIMITER@
INSERT INTO [Core.CfgTableDefinition] ([CfgTableDefinitionID], [Name], [EntityName], [EntityNamespace], [Title], [IsLoggingEnabled], [LastChangeDateTime], [IsVirtual], [IsSecurityCheckEnabled], [ObjectIsDeleted], [ObjectCreatedDateTime], [ObjectCreatedUserID], [ObjectChangedDateTime], [ObjectChangedUserID]) VALUES ('1d340000-0000-0000-0000-000000000001', N'Dfs.Query', N'QueryEntity', N'BrivoNor.DynamicFilterSearch.BL.Entities', N'Query', 1, NULL, 0, 0, 0, '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001', '2010-01-01 00:00:00', '0a000000-0000-0000-0000-000000000001')
