/*
 * Builds TestSuiteEntity objects from Mld.TestSuite rows. It finds them by their own key or by the
 * two optional reference columns, DefaultParameterID and MeasurementConfigurationObjectID.
 * Primary-key finders call FindBySinglePrimaryKey directly. Each list finder without a database
 * argument forwards to its virtual overload that takes one, which queries through FindByField.
 * ObjectIsDeleted is read into the entity, but no method in this class filters on it.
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
	/// Base DAC for the table Mld.TestSuite (entity TestSuiteEntity).
	/// </summary>
	public abstract class TestSuiteDACBase : BusinessObjectDAC<TestSuiteEntity>
	{
		/// <summary>
		/// The flag goes unchanged to BusinessObjectDAC.
		/// </summary>
		public TestSuiteDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override TestSuiteEntity createObject(IPReader ipr)
		{
			// The order matters: the audit stamps come in the middle of the list, and Description
			// and the two headline texts follow them. Many neighbouring arguments are strings, so
			// reordering Name_*, the widget formulas or the headline texts still compiles but
			// swaps values. The last two columns are nullable Guids, so the entity must accept
			// Guid? there.
			return new TestSuiteEntity(true, ipr.Database,
				ipr.GetGuid("TestSuiteID"),
				ipr.GetString("Name"),
				ipr.GetString("Name_en"),
				ipr.GetString("Name_fr"),
				ipr.GetString("Name_it"),
				ipr.GetString("FirstDefaultWidgetFormula"),
				ipr.GetString("SecondDefaultWidgetFormula"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"),
				ipr.GetString("Description"),
				ipr.GetString("FirstGraphHeadLineText"),
				ipr.GetString("SecondGraphHeadLineText"),
				ipr.GetNullableGuid("DefaultParameterID"),
				ipr.GetNullableGuid("MeasurementConfigurationObjectID"));
		}

		/// <summary>
		/// Alias of FindByPrimaryKey. Each overload calls the base method directly, so overriding
		/// one leaves the other unchanged.
		/// </summary>
		public virtual TestSuiteEntity FindByTestSuiteID(Guid testSuiteID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, testSuiteID);
		}

		public virtual TestSuiteEntity FindByTestSuiteID(Database database, Guid testSuiteID)
		{
			return FindBySinglePrimaryKey(database, testSuiteID);
		}

		public virtual TestSuiteEntity FindByPrimaryKey(Guid testSuiteID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, testSuiteID);
		}

		public virtual TestSuiteEntity FindByPrimaryKey(Database database, Guid testSuiteID)
		{
			return FindBySinglePrimaryKey(database, testSuiteID);
		}

		/// <summary>
		/// The parameter is Guid? because the column is read as nullable. A null argument is
		/// forwarded as is.
		/// </summary>
		public virtual List<TestSuiteEntity> FindByDefaultParameterID(Guid? defaultParameterID)
		{
			return FindByDefaultParameterID(DefaultDBEnvironment.Database, defaultParameterID);
		}

		public virtual List<TestSuiteEntity> FindByDefaultParameterID(Database database, Guid? defaultParameterID)
		{
			// Passes the nullable value to FindByField unchanged. How a null is matched depends on
			// that method.
			return FindByField(database, "DefaultParameterID", defaultParameterID);
		}

		public virtual List<TestSuiteEntity> FindByMeasurementConfigurationObjectID(Guid? measurementConfigurationObjectID)
		{
			// Goes through the virtual two-argument overload below, so one override covers both.
			return FindByMeasurementConfigurationObjectID(DefaultDBEnvironment.Database, measurementConfigurationObjectID);
		}

		public virtual List<TestSuiteEntity> FindByMeasurementConfigurationObjectID(Database database, Guid? measurementConfigurationObjectID)
		{
			// The literal column name must match the table. It is checked only when the query
			// runs.
			return FindByField(database, "MeasurementConfigurationObjectID", measurementConfigurationObjectID);
		}
	}
}
