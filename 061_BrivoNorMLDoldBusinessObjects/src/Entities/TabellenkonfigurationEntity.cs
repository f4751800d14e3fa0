/*
 * Subclass of TabellenkonfigurationEntityBase that adds no logic. Each of its six constructors
 * forwards its arguments unchanged to the base constructor with the same signature. [Serializable]
 * is repeated because the attribute is not inherited.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD_old.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Tabellenkonfiguration. Own logic goes here; TabellenkonfigurationEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class TabellenkonfigurationEntity : TabellenkonfigurationEntityBase
	{
		public TabellenkonfigurationEntity() : base()
		{
		}

		public TabellenkonfigurationEntity(Database database) : base(database)
		{
		}

		public TabellenkonfigurationEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Besides database, iD is the only value a caller supplies.
		/// </summary>
		public TabellenkonfigurationEntity(Database database, int iD)
			: base(database, iD)
		{
		}

		public TabellenkonfigurationEntity(bool loadingFromDatabase, Database database, int iD)
			: base(loadingFromDatabase, database, iD)
		{
		}

		public TabellenkonfigurationEntity(AbstractBusinessObject _tabellenkonfiguration) : base(_tabellenkonfiguration)
		{
		}
	}
}
