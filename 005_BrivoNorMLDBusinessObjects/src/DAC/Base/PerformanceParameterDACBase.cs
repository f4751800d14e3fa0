/*
 * Builds PerformanceParameterEntity objects from Mld.PerformanceParameter rows. Each row links a
 * test suite to a parameter and carries a sequence number, a column width and created/changed
 * audit stamps. Lookups go by the row's own key through FindBySinglePrimaryKey. They can also go
 * by TestSuiteID or ParameterID through FindByField, where the default-database overload forwards
 * to the overload that takes a database.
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
	/// Base DAC for the table Mld.PerformanceParameter (entity PerformanceParameterEntity).
	/// </summary>
	public abstract class PerformanceParameterDACBase : BusinessObjectDAC<PerformanceParameterEntity>
	{
		/// <summary>
		/// The flag is passed through unchanged to BusinessObjectDAC.
		/// </summary>
		public PerformanceParameterDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override PerformanceParameterEntity createObject(IPReader ipr)
		{
			// TestSuiteID and ParameterID are both Guids, and SequenceNumber and ColumnWidth are
			// both ints. Swapping either pair compiles but silently exchanges the values. The four
			// audit values follow the same order as in the other audited tables: created time,
			// created user, changed time, changed user.
			return new PerformanceParameterEntity(true, ipr.Database,
				ipr.GetGuid("PerformanceParameterID"),
				ipr.GetGuid("TestSuiteID"),
				ipr.GetGuid("ParameterID"),
				ipr.GetInt("SequenceNumber"),
				ipr.GetInt("ColumnWidth"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		public virtual PerformanceParameterEntity FindByPerformanceParameterID(Guid performanceParameterID)
		{
			// This is an alias of FindByPrimaryKey. Each overload calls FindBySinglePrimaryKey
			// itself, so overriding one leaves the rest unchanged.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, performanceParameterID);
		}

		public virtual PerformanceParameterEntity FindByPerformanceParameterID(Database database, Guid performanceParameterID)
		{
			return FindBySinglePrimaryKey(database, performanceParameterID);
		}

		public virtual PerformanceParameterEntity FindByPrimaryKey(Guid performanceParameterID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, performanceParameterID);
		}

		public virtual PerformanceParameterEntity FindByPrimaryKey(Database database, Guid performanceParameterID)
		{
			return FindBySinglePrimaryKey(database, performanceParameterID);
		}

		/// <summary>
		/// The call goes through the virtual overload below, so one override there changes both.
		/// </summary>
		public virtual List<PerformanceParameterEntity> FindByTestSuiteID(Guid testSuiteID)
		{
			return FindByTestSuiteID(DefaultDBEnvironment.Database, testSuiteID);
		}

		public virtual List<PerformanceParameterEntity> FindByTestSuiteID(Database database, Guid testSuiteID)
		{
			// The column name literal must match the table. A row with any other TestSuiteID is
			// not part of the query.
			return FindByField(database, "TestSuiteID", testSuiteID);
		}

		public virtual List<PerformanceParameterEntity> FindByParameterID(Guid parameterID)
		{
			return FindByParameterID(DefaultDBEnvironment.Database, parameterID);
		}

		public virtual List<PerformanceParameterEntity> FindByParameterID(Database database, Guid parameterID)
		{
			// Used with the same literal form as FindByTestSuiteID; only the column name differs.
			return FindByField(database, "ParameterID", parameterID);
		}
	}
}
