/*
 * Turns rows of the person table into PersonEntity objects and looks them up by the integer key
 * Id, or returns a list of all rows with a given Subgruppe_id. Each lookup has an overload that
 * takes a Database and one that uses DefaultDBEnvironment.Database.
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
	/// Base DAC for the table person (entity PersonEntity).
	/// </summary>
	public abstract class PersonDACBase : BusinessObjectDAC<PersonEntity>
	{
		public PersonDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override PersonEntity createObject(IPReader ipr)
		{
			// Subgruppe_id, Geburtsdatum, Vergleichskader and Groesse use nullable getters, so
			// NULL columns arrive as null. Aktiv is read as a plain bool and Id as a plain int.
			return new PersonEntity(true, ipr.Database,
				ipr.GetInt("Id"),
				ipr.GetNullableInt("Subgruppe_id"),
				ipr.GetString("Nachname"),
				ipr.GetString("Vorname"),
				ipr.GetString("Geschlecht"),
				ipr.GetNullableDateTime("Geburtsdatum"),
				ipr.GetString("Strasse"),
				ipr.GetString("Ort"),
				ipr.GetString("Land"),
				ipr.GetString("Beschreibung"),
				ipr.GetNullableInt("Vergleichskader"),
				ipr.GetString("Dom_seite"),
				ipr.GetNullableDouble("Groesse"),
				ipr.GetBool("Aktiv"));
		}

		/// <summary>
		/// The Database-less key lookups call FindBySinglePrimaryKey directly instead of going
		/// through the virtual Database overload, so overriding that overload leaves these
		/// unchanged.
		/// </summary>
		public virtual PersonEntity FindById(int id)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, id);
		}

		public virtual PersonEntity FindById(Database database, int id)
		{
			return FindBySinglePrimaryKey(database, id);
		}

		public virtual PersonEntity FindByPrimaryKey(int id)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, id);
		}

		public virtual PersonEntity FindByPrimaryKey(Database database, int id)
		{
			return FindBySinglePrimaryKey(database, id);
		}

		/// <summary>
		/// Unlike the key lookups, this overload forwards to the virtual Database overload, so an
		/// override of that one changes both.
		/// </summary>
		public virtual List<PersonEntity> FindBySubgruppe_id(int? subgruppe_id)
		{
			return FindBySubgruppe_id(DefaultDBEnvironment.Database, subgruppe_id);
		}

		public virtual List<PersonEntity> FindBySubgruppe_id(Database database, int? subgruppe_id)
		{
			// The string "Subgruppe_id" must match the column name, and the nullable value goes to
			// FindByField as given.
			return FindByField(database, "Subgruppe_id", subgruppe_id);
		}
	}
}
