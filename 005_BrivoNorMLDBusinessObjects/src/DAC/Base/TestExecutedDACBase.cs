/*
 * Builds TestExecutedEntity objects from Mld.TestExecuted rows and finds them by their own key or
 * by one of five foreign-key columns. TestSuiteID and PersonID are non-nullable Guids, while
 * JumpConfigurationID, PerformanceFilterID and TrainingsFocusID are nullable. The finder parameter
 * types follow that split: Guid for the first two, Guid? for the rest. Every list finder without a
 * database argument forwards to the virtual overload that takes one, and that overload hands the
 * column name and value to FindByField.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Mld.TestExecuted (entity TestExecutedEntity).
	/// </summary>
	public abstract class TestExecutedDACBase : BusinessObjectDAC<TestExecutedEntity>
	{
		/// <summary>
		/// The flag is forwarded unchanged to BusinessObjectDAC.
		/// </summary>
		public TestExecutedDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override TestExecutedEntity createObject(IPReader ipr)
		{
			// The getter chosen for each column fixes the type of the matching constructor
			// parameter. Weight comes through a nullable decimal, and IsValid and IsInProfile
			// through nullable bools, so the entity must accept missing values there. The three
			// optional foreign keys are adjacent nullable Guids, so swapping two of them compiles
			// but links the record to the wrong configuration, filter or focus.
			// ReferenceExecutedActionID is read here but has no finder in this class.
			return new TestExecutedEntity(true, ipr.Database,
				ipr.GetGuid("TestExecutedID"),
				ipr.GetGuid("TestSuiteID"),
				ipr.GetGuid("PersonID"),
				ipr.GetNullableGuid("JumpConfigurationID"),
				ipr.GetNullableGuid("PerformanceFilterID"),
				ipr.GetNullableGuid("TrainingsFocusID"),
				ipr.GetDateTime("DateTime"),
				ipr.GetNullableDecimal("Weight"),
				ipr.GetString("Comment"),
				ipr.GetString("FirstDefaultWidgetComment"),
				ipr.GetString("SecondDefaultWidgetComment"),
				ipr.GetNullableBool("IsValid"),
				ipr.GetNullableBool("IsInProfile"),
				ipr.GetString("ComputerName"),
				ipr.GetNullableGuid("ReferenceExecutedActionID"));
		}

		/// <summary>
		/// Alias of FindByPrimaryKey. Each overload calls FindBySinglePrimaryKey directly, so
		/// overriding one name does not affect the other.
		/// </summary>
		public virtual TestExecutedEntity FindByTestExecutedID(Guid testExecutedID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, testExecutedID);
		}

		public virtual TestExecutedEntity FindByTestExecutedID(Database database, Guid testExecutedID)
		{
			return FindBySinglePrimaryKey(database, testExecutedID);
		}

		public virtual TestExecutedEntity FindByPrimaryKey(Guid testExecutedID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, testExecutedID);
		}

		public virtual TestExecutedEntity FindByPrimaryKey(Database database, Guid testExecutedID)
		{
			return FindBySinglePrimaryKey(database, testExecutedID);
		}

		/// <summary>
		/// This and the other default-database list finders go through their virtual two-argument
		/// overload, so one override there covers both calls.
		/// </summary>
		public virtual List<TestExecutedEntity> FindByTestSuiteID(Guid testSuiteID)
		{
			return FindByTestSuiteID(DefaultDBEnvironment.Database, testSuiteID);
		}

		public virtual List<TestExecutedEntity> FindByTestSuiteID(Database database, Guid testSuiteID)
		{
			// The column name literal must match the table exactly. A mismatch shows up only when
			// the query runs.
			return FindByField(database, "TestSuiteID", testSuiteID);
		}

		public virtual List<TestExecutedEntity> FindByPersonID(Guid personID)
		{
			return FindByPersonID(DefaultDBEnvironment.Database, personID);
		}

		public virtual List<TestExecutedEntity> FindByPersonID(Database database, Guid personID)
		{
			return FindByField(database, "PersonID", personID);
		}

		/// <summary>
		/// Takes Guid? because the column is read as nullable. The value, including a null, is
		/// passed on to FindByField without change.
		/// </summary>
		public virtual List<TestExecutedEntity> FindByJumpConfigurationID(Guid? jumpConfigurationID)
		{
			return FindByJumpConfigurationID(DefaultDBEnvironment.Database, jumpConfigurationID);
		}

		public virtual List<TestExecutedEntity> FindByJumpConfigurationID(Database database, Guid? jumpConfigurationID)
		{
			// Passes the nullable value straight through. How a null is matched is left entirely
			// to FindByField.
			return FindByField(database, "JumpConfigurationID", jumpConfigurationID);
		}

		public virtual List<TestExecutedEntity> FindByPerformanceFilterID(Guid? performanceFilterID)
		{
			return FindByPerformanceFilterID(DefaultDBEnvironment.Database, performanceFilterID);
		}

		public virtual List<TestExecutedEntity> FindByPerformanceFilterID(Database database, Guid? performanceFilterID)
		{
			// Same pass-through of a nullable key as FindByJumpConfigurationID, on the
			// PerformanceFilterID column.
			return FindByField(database, "PerformanceFilterID", performanceFilterID);
		}

		public virtual List<TestExecutedEntity> FindByTrainingsFocusID(Guid? trainingsFocusID)
		{
			return FindByTrainingsFocusID(DefaultDBEnvironment.Database, trainingsFocusID);
		}

		public virtual List<TestExecutedEntity> FindByTrainingsFocusID(Database database, Guid? trainingsFocusID)
		{
			// Same pattern again, on the nullable TrainingsFocusID column.
			return FindByField(database, "TrainingsFocusID", trainingsFocusID);
		}
	}
}
