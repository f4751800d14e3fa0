/*
 * Entity for one row that attaches a widget, keyed by an int widgetID, to a test suite; its
 * constructors forward to TestSuiteWidgetEntityBase.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.TestSuiteWidget. Own logic goes here; TestSuiteWidgetEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public partial class TestSuiteWidgetEntity : TestSuiteWidgetEntityBase
	{
		public TestSuiteWidgetEntity() : base()
		{
		}

		public TestSuiteWidgetEntity(Database database) : base(database)
		{
		}

		public TestSuiteWidgetEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// widgetID is an int, not a Guid. TestSuiteEntity ranks a suite's widgets by it: the
		/// smallest becomes the first widget and the next one the second.
		/// </summary>
		public TestSuiteWidgetEntity(Database database, Guid testSuiteWidgetID, Guid testSuiteID, int widgetID)
			: base(database, testSuiteWidgetID, testSuiteID, widgetID)
		{
		}

		public TestSuiteWidgetEntity(bool loadingFromDatabase, Database database, Guid testSuiteWidgetID, Guid testSuiteID, int widgetID)
			: base(loadingFromDatabase, database, testSuiteWidgetID, testSuiteID, widgetID)
		{
		}

		public TestSuiteWidgetEntity(MldBaseEntity _testSuiteWidget) : base(_testSuiteWidget)
		{
		}
	}
}
