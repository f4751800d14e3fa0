/*
 * Subclass of ErgebnisEntityBase whose six constructors hand their arguments unchanged to the base
 * constructor with the same signature and add no logic. [Serializable] is not inherited from a
 * base class, so this subclass needs its own mark to be serializable.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD_old.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Ergebnis. Own logic goes here; ErgebnisEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class ErgebnisEntity : ErgebnisEntityBase
	{
		public ErgebnisEntity() : base()
		{
		}

		public ErgebnisEntity(Database database) : base(database)
		{
		}

		public ErgebnisEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Only iD is non-nullable; aktion, parameter and wert may each be null and are passed on
		/// as they are.
		/// </summary>
		public ErgebnisEntity(Database database, int iD, int? aktion, int? parameter, double? wert)
			: base(database, iD, aktion, parameter, wert)
		{
		}

		public ErgebnisEntity(bool loadingFromDatabase, Database database, int iD, int? aktion, int? parameter, double? wert)
			: base(loadingFromDatabase, database, iD, aktion, parameter, wert)
		{
		}

		public ErgebnisEntity(AbstractBusinessObject _ergebnis) : base(_ergebnis)
		{
		}
	}
}
