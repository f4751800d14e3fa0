/*
 * Builds TestSuiteWidgetEntity objects from Mld.TestSuiteWidget rows. Each row links a test suite
 * to a widget number. Single rows are found by their Guid key through FindBySinglePrimaryKey.
 * Lists are found by TestSuiteID or by the int WidgetID through FindByField. Each default-database
 * list overload forwards to the virtual overload that takes a database.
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
	/// Base DAC for the table Mld.TestSuiteWidget (entity TestSuiteWidgetEntity).
	/// </summary>
	public abstract class TestSuiteWidgetDACBase : BusinessObjectDAC<TestSuiteWidgetEntity>
	{
		/// <summary>
		/// The flag is passed unchanged to BusinessObjectDAC.
		/// </summary>
		public TestSuiteWidgetDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override TestSuiteWidgetEntity createObject(IPReader ipr)
		{
			// WidgetID is read as an int, not a Guid, so the constructor slot and the WidgetID
			// finders use int.
			return new TestSuiteWidgetEntity(true, ipr.Database,
				ipr.GetGuid("TestSuiteWidgetID"),
				ipr.GetGuid("TestSuiteID"),
				ipr.GetInt("WidgetID"));
		}

		/// <summary>
		/// Alias of FindByPrimaryKey. Both call the base method separately, so an override must
		/// cover each name.
		/// </summary>
		public virtual TestSuiteWidgetEntity FindByTestSuiteWidgetID(Guid testSuiteWidgetID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, testSuiteWidgetID);
		}

		public virtual TestSuiteWidgetEntity FindByTestSuiteWidgetID(Database database, Guid testSuiteWidgetID)
		{
			return FindBySinglePrimaryKey(database, testSuiteWidgetID);
		}

		public virtual TestSuiteWidgetEntity FindByPrimaryKey(Guid testSuiteWidgetID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, testSuiteWidgetID);
		}

		public virtual TestSuiteWidgetEntity FindByPrimaryKey(Database database, Guid testSuiteWidgetID)
		{
			return FindBySinglePrimaryKey(database, testSuiteWidgetID);
		}

		/// <summary>
		/// Routes through the virtual overload below, so overriding that one changes both.
		/// </summary>
		public virtual List<TestSuiteWidgetEntity> FindByTestSuiteID(Guid testSuiteID)
		{
			return FindByTestSuiteID(DefaultDBEnvironment.Database, testSuiteID);
		}

		public virtual List<TestSuiteWidgetEntity> FindByTestSuiteID(Database database, Guid testSuiteID)
		{
			// The column name literal must match the table. A mismatch fails only at query time.
			return FindByField(database, "TestSuiteID", testSuiteID);
		}

		/// <summary>
		/// Takes an int to match how createObject reads the column.
		/// </summary>
		public virtual List<TestSuiteWidgetEntity> FindByWidgetID(int widgetID)
		{
			return FindByWidgetID(DefaultDBEnvironment.Database, widgetID);
		}

		public virtual List<TestSuiteWidgetEntity> FindByWidgetID(Database database, int widgetID)
		{
			// The int value goes to FindByField unchanged.
			return FindByField(database, "WidgetID", widgetID);
		}
	}
}
