/*
 * Turns rows of the MLDErweiterung table into MLDErweiterungEntity objects and looks them up by
 * the string key Videoexport. FindByVideoexport and FindByPrimaryKey do the same lookup under two
 * names. Every lookup ends in the inherited FindBySinglePrimaryKey, either with the Database it is
 * given or with DefaultDBEnvironment.Database.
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
	/// Base DAC for the table MLDErweiterung (entity MLDErweiterungEntity).
	/// </summary>
	public abstract class MLDErweiterungDACBase : BusinessObjectDAC<MLDErweiterungEntity>
	{
		public MLDErweiterungDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override MLDErweiterungEntity createObject(IPReader ipr)
		{
			// The constructor gets true and ipr.Database ahead of the fifteen column values.
			// Speed, FPS, Breite, Höhe and MarkerCount use nullable getters, so a NULL there
			// reaches the entity as null, while Wert1 to Wert6 are read as plain bool.
			return new MLDErweiterungEntity(true, ipr.Database,
				ipr.GetString("Videoexport"),
				ipr.GetBool("Wert1"),
				ipr.GetBool("Wert2"),
				ipr.GetBool("Wert3"),
				ipr.GetBool("Wert4"),
				ipr.GetBool("Wert5"),
				ipr.GetBool("Wert6"),
				ipr.GetNullableFloat("Speed"),
				ipr.GetNullableInt("FPS"),
				ipr.GetNullableInt("Breite"),
				ipr.GetNullableInt("Höhe"),
				ipr.GetString("Sprungvideo"),
				ipr.GetNullableInt("MarkerCount"),
				ipr.GetString("Versionsnummer"),
				ipr.GetString("Ländercode"));
		}

		/// <summary>
		/// The key is a string here, not an int as in most tables, so callers pass the Videoexport
		/// text itself.
		/// </summary>
		public virtual MLDErweiterungEntity FindByVideoexport(string videoexport)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, videoexport);
		}

		public virtual MLDErweiterungEntity FindByVideoexport(Database database, string videoexport)
		{
			return FindBySinglePrimaryKey(database, videoexport);
		}

		public virtual MLDErweiterungEntity FindByPrimaryKey(string videoexport)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, videoexport);
		}

		public virtual MLDErweiterungEntity FindByPrimaryKey(Database database, string videoexport)
		{
			return FindBySinglePrimaryKey(database, videoexport);
		}
	}
}
