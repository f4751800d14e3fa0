/*
 * Maps rows of the Einstellungen table to EinstellungenEntity and finds them only by primary key.
 * Each lookup has a version for DefaultDBEnvironment.Database and one for an explicit Database.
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
	/// Base DAC for the table Einstellungen (entity EinstellungenEntity).
	/// </summary>
	public abstract class EinstellungenDACBase : BusinessObjectDAC<EinstellungenEntity>
	{
		/// <summary>
		/// Passes the deferred-initialization flag straight to BusinessObjectDAC.
		/// </summary>
		public EinstellungenDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override EinstellungenEntity createObject(IPReader ipr)
		{
			// After the reader's database, 34 column values are passed by position, so inserting
			// or reordering one shifts every later argument. The Testanweisung columns come in the
			// order de, en, it, fr, not de, en, fr, it. WertD1Prozent is read as an int while
			// WertD1Absolut is read as a double. Testdauer_manuell and RhythmusMax are non-null
			// bools, and Ausführungen must keep its umlaut.
			return new EinstellungenEntity(true, ipr.Database,
				ipr.GetInt("ID"),
				ipr.GetNullableInt("MessAnsicht"),
				ipr.GetNullableInt("KontrollAnsicht"),
				ipr.GetNullableInt("K1"),
				ipr.GetNullableDouble("WertK1"),
				ipr.GetNullableInt("GrenzeK1a"),
				ipr.GetNullableInt("GrenzeK1b"),
				ipr.GetNullableInt("K2"),
				ipr.GetNullableDouble("WertK2"),
				ipr.GetNullableInt("GrenzeK2a"),
				ipr.GetNullableInt("GrenzeK2b"),
				ipr.GetNullableInt("D1"),
				ipr.GetNullableDouble("WertD1Absolut"),
				ipr.GetNullableInt("GrenzeD1a"),
				ipr.GetNullableInt("GrenzeD1b"),
				ipr.GetNullableInt("WertD1Prozent"),
				ipr.GetNullableDouble("Rhythmus"),
				ipr.GetNullableDouble("Testdauer_auto"),
				ipr.GetBool("Testdauer_manuell"),
				ipr.GetString("Ausführungen"),
				ipr.GetNullableInt("Referenztest"),
				ipr.GetNullableInt("Referenzkurve"),
				ipr.GetNullableInt("GrenzeFMax"),
				ipr.GetNullableInt("Bewegung"),
				ipr.GetNullableDouble("Geschwindigkeit"),
				ipr.GetNullableDouble("Amplitude"),
				ipr.GetBool("RhythmusMax"),
				ipr.GetNullableDouble("RuheposToleranz"),
				ipr.GetNullableInt("DML_Aktionsform"),
				ipr.GetNullableDouble("DML_Last"),
				ipr.GetString("Testanweisung_de"),
				ipr.GetString("Testanweisung_en"),
				ipr.GetString("Testanweisung_it"),
				ipr.GetString("Testanweisung_fr"));
		}

		/// <summary>
		/// Default-database lookup by ID; it calls FindBySinglePrimaryKey directly instead of the
		/// Database overload.
		/// </summary>
		public virtual EinstellungenEntity FindByID(int iD)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
		}

		/// <summary>
		/// Same lookup against a database the caller chooses.
		/// </summary>
		public virtual EinstellungenEntity FindByID(Database database, int iD)
		{
			return FindBySinglePrimaryKey(database, iD);
		}

		/// <summary>
		/// Does the same as FindByID(int), under the primary-key name.
		/// </summary>
		public virtual EinstellungenEntity FindByPrimaryKey(int iD)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
		}

		/// <summary>
		/// Does the same as FindByID(Database, int).
		/// </summary>
		public virtual EinstellungenEntity FindByPrimaryKey(Database database, int iD)
		{
			return FindBySinglePrimaryKey(database, iD);
		}
	}
}
