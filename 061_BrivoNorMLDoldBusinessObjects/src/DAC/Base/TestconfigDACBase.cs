using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Testconfig (entity TestconfigEntity).
	/// </summary>
	public abstract class TestconfigDACBase : BusinessObjectDAC<TestconfigEntity>
	{
		public TestconfigDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override TestconfigEntity createObject(IPReader ipr)
		{
			return new TestconfigEntity(true, ipr.Database,
				ipr.GetInt("ID"),
				ipr.GetNullableInt("Defaulteinstellung"),
				ipr.GetNullableInt("AktuelleEinstellung"),
				ipr.GetString("Name"),
				ipr.GetString("Name_en"),
				ipr.GetString("Name_fr"),
				ipr.GetString("Name_it"),
				ipr.GetNullableDouble("Data1"),
				ipr.GetNullableDouble("Data2"),
				ipr.GetNullableDouble("Data3"),
				ipr.GetBool("Aktiviert"));
		}

		public virtual TestconfigEntity FindByID(int iD)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
		}

		public virtual TestconfigEntity FindByID(Database database, int iD)
		{
			return FindBySinglePrimaryKey(database, iD);
		}

		public virtual TestconfigEntity FindByPrimaryKey(int iD)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
		}

		public virtual TestconfigEntity FindByPrimaryKey(Database database, int iD)
		{
			return FindBySinglePrimaryKey(database, iD);
		}
	}
}
