/*
 * Turns rows of the Test table into TestEntity objects and offers lookups by the integer key ID,
 * plus list lookups by seven nullable integer columns. Each list lookup comes as a pair: the
 * overload without a Database forwards to the virtual overload with one, which calls the inherited
 * FindByField with the column name as a string. The key lookups instead call
 * FindBySinglePrimaryKey directly from every overload. The connection is either passed in or taken
 * from DefaultDBEnvironment.Database.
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
	/// Base DAC for the table Test (entity TestEntity).
	/// </summary>
	public abstract class TestDACBase : BusinessObjectDAC<TestEntity>
	{
		public TestDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override TestEntity createObject(IPReader ipr)
		{
			// Twenty-seven column values follow true and ipr.Database. Of the numeric and date
			// columns, only ID, Bearbeiten and Aktiv use non-nullable getters, and all the others
			// use nullable ones. Startzeit is read as a date, but Systemstartzeit is read as an
			// int. The names Leistungsfähigkeit and Testgerät contain umlauts, which must match
			// the table columns exactly.
			return new TestEntity(true, ipr.Database,
				ipr.GetInt("ID"),
				ipr.GetNullableInt("Hardware_Config"),
				ipr.GetNullableInt("Person"),
				ipr.GetNullableInt("Test_Config"),
				ipr.GetNullableInt("Test_Einstellung"),
				ipr.GetNullableInt("Report_Config"),
				ipr.GetNullableInt("Report_Einstellung"),
				ipr.GetNullableDateTime("Startzeit"),
				ipr.GetNullableInt("Systemstartzeit"),
				ipr.GetBool("Bearbeiten"),
				ipr.GetString("Bemerkung"),
				ipr.GetString("TestKommentar"),
				ipr.GetNullableDouble("Gewicht"),
				ipr.GetNullableDouble("Groesse"),
				ipr.GetBool("Aktiv"),
				ipr.GetString("Testleiter"),
				ipr.GetNullableInt("Leistungsfähigkeit"),
				ipr.GetString("Testprotokol"),
				ipr.GetNullableInt("Testgerät"),
				ipr.GetString("Beurteilung"),
				ipr.GetString("Trainingsempfehlung"),
				ipr.GetString("Testqualitaet"),
				ipr.GetNullableInt("VerletzungID"),
				ipr.GetNullableDateTime("VerletzungDatum"),
				ipr.GetNullableDateTime("OPDatum"),
				ipr.GetNullableInt("GruppeID"),
				ipr.GetNullableInt("SubGruppeID"));
		}

		/// <summary>
		/// FindByID and FindByPrimaryKey do the same lookup. Overriding the Database overloads does
		/// not affect the Database-less ones, because each one calls FindBySinglePrimaryKey itself.
		/// </summary>
		public virtual TestEntity FindByID(int iD)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
		}

		public virtual TestEntity FindByID(Database database, int iD)
		{
			return FindBySinglePrimaryKey(database, iD);
		}

		public virtual TestEntity FindByPrimaryKey(int iD)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
		}

		public virtual TestEntity FindByPrimaryKey(Database database, int iD)
		{
			return FindBySinglePrimaryKey(database, iD);
		}

		/// <summary>
		/// Returns a list because any number of rows can share one Test_Einstellung value. The call
		/// goes through the virtual Database overload below.
		/// </summary>
		public virtual List<TestEntity> FindByTest_Einstellung(int? test_Einstellung)
		{
			return FindByTest_Einstellung(DefaultDBEnvironment.Database, test_Einstellung);
		}

		public virtual List<TestEntity> FindByTest_Einstellung(Database database, int? test_Einstellung)
		{
			// Each FindByField call in this class passes its column name as a literal string, so
			// renaming a column means editing both this string and the matching name in
			// createObject.
			return FindByField(database, "Test_Einstellung", test_Einstellung);
		}

		public virtual List<TestEntity> FindByGruppeID(int? gruppeID)
		{
			return FindByGruppeID(DefaultDBEnvironment.Database, gruppeID);
		}

		public virtual List<TestEntity> FindByGruppeID(Database database, int? gruppeID)
		{
			return FindByField(database, "GruppeID", gruppeID);
		}

		public virtual List<TestEntity> FindByHardware_Config(int? hardware_Config)
		{
			return FindByHardware_Config(DefaultDBEnvironment.Database, hardware_Config);
		}

		public virtual List<TestEntity> FindByHardware_Config(Database database, int? hardware_Config)
		{
			return FindByField(database, "Hardware_Config", hardware_Config);
		}

		public virtual List<TestEntity> FindByPerson(int? person)
		{
			return FindByPerson(DefaultDBEnvironment.Database, person);
		}

		public virtual List<TestEntity> FindByPerson(Database database, int? person)
		{
			// Person is a nullable integer column of Test, which createObject reads with
			// GetNullableInt, so the lookup matches that stored value.
			return FindByField(database, "Person", person);
		}

		public virtual List<TestEntity> FindBySubGruppeID(int? subGruppeID)
		{
			return FindBySubGruppeID(DefaultDBEnvironment.Database, subGruppeID);
		}

		public virtual List<TestEntity> FindBySubGruppeID(Database database, int? subGruppeID)
		{
			return FindByField(database, "SubGruppeID", subGruppeID);
		}

		public virtual List<TestEntity> FindByTest_Config(int? test_Config)
		{
			return FindByTest_Config(DefaultDBEnvironment.Database, test_Config);
		}

		public virtual List<TestEntity> FindByTest_Config(Database database, int? test_Config)
		{
			return FindByField(database, "Test_Config", test_Config);
		}

		public virtual List<TestEntity> FindByVerletzungID(int? verletzungID)
		{
			return FindByVerletzungID(DefaultDBEnvironment.Database, verletzungID);
		}

		public virtual List<TestEntity> FindByVerletzungID(Database database, int? verletzungID)
		{
			// VerletzungID is passed to FindByField unchanged, null included. Like every list
			// finder here, it takes no sorting or paging arguments.
			return FindByField(database, "VerletzungID", verletzungID);
		}
	}
}
