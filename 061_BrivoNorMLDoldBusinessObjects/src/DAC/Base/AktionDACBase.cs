/*
 * Maps rows of the Aktion table to AktionEntity and offers lookups by primary key, by Test_ID and
 * by Ausfuehrungstechnik. Each lookup has one overload that reads from
 * DefaultDBEnvironment.Database and one that takes an explicit Database.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Aktion (entity AktionEntity).
	/// </summary>
	public abstract class AktionDACBase : BusinessObjectDAC<AktionEntity>
	{
		/// <summary>
		/// Passes the deferred-initialization flag on unchanged to BusinessObjectDAC.
		/// </summary>
		public AktionDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override AktionEntity createObject(IPReader ipr)
		{
			// ID is read as a non-null int, the Test_ID through Ausfuehrungstechnik columns as
			// nullable values, the three flags as bool, and Rohdatenfile as a string. The column
			// name "Gültig" must match the table exactly, umlaut included.
			return new AktionEntity(true, ipr.Database,
				ipr.GetInt("ID"),
				ipr.GetNullableInt("Test_ID"),
				ipr.GetNullableInt("Versuchsnummer"),
				ipr.GetNullableDateTime("Datum"),
				ipr.GetNullableInt("Aktionmanuell"),
				ipr.GetNullableInt("Ausfuehrungstechnik"),
				ipr.GetBool("Gültig"),
				ipr.GetBool("Speichern"),
				ipr.GetBool("Tempflag"),
				ipr.GetString("Rohdatenfile"));
		}

		/// <summary>
		/// FindByID and FindByPrimaryKey do the same thing and call FindBySinglePrimaryKey
		/// directly, so overriding the Database overload does not change the one-argument version.
		/// </summary>
		public virtual AktionEntity FindByID(int iD)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
		}

		/// <summary>
		/// Lets a caller read from a database other than the default one.
		/// </summary>
		public virtual AktionEntity FindByID(Database database, int iD)
		{
			return FindBySinglePrimaryKey(database, iD);
		}

		public virtual AktionEntity FindByPrimaryKey(int iD)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
		}

		public virtual AktionEntity FindByPrimaryKey(Database database, int iD)
		{
			return FindBySinglePrimaryKey(database, iD);
		}

		public virtual List<AktionEntity> FindByTest_ID(int? test_ID)
		{
			// Unlike FindByID, this forwards to the virtual Database overload, so an override of
			// that overload changes both versions.
			return FindByTest_ID(DefaultDBEnvironment.Database, test_ID);
		}

		public virtual List<AktionEntity> FindByTest_ID(Database database, int? test_ID)
		{
			// Matches on the column named "Test_ID" through FindByField and returns a list, since
			// several actions can share one test.
			return FindByField(database, "Test_ID", test_ID);
		}

		public virtual List<AktionEntity> FindByAusfuehrungstechnik(int? ausfuehrungstechnik)
		{
			return FindByAusfuehrungstechnik(DefaultDBEnvironment.Database, ausfuehrungstechnik);
		}

		public virtual List<AktionEntity> FindByAusfuehrungstechnik(Database database, int? ausfuehrungstechnik)
		{
			// Looks up by the Ausfuehrungstechnik column in the same way as Test_ID.
			return FindByField(database, "Ausfuehrungstechnik", ausfuehrungstechnik);
		}
	}
}
