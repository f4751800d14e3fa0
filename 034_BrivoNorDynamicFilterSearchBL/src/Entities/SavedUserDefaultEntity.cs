using System;
using BrivoNor.DynamicFilterSearch.BL.Entities.Base;
using BrivoNor.Datenbank;
using System.Data.Common;
using BrivoNor.Datenbank.Util;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.DAC;

namespace BrivoNor.DynamicFilterSearch.BL.Entities
{
	/// <summary>
	/// 
	///Hier wird um die Default-Operationen der BaseKlasse erweitert. Diese Klasse ist überschreibbar
	/// wird jedoch im Gegensatz zur BaseKlasse beim SChreiben des BO-generators nicht mehr mit 
	/// neuen Funktionalitäten überschrieben.
	/// 
	/// </summary>
	[Serializable]
	public class SavedUserDefaultEntity : SavedUserDefaultEntityBase
	{
		public SavedUserDefaultEntity()
: base()
		{
		}

		public SavedUserDefaultEntity(Database database)
			: base(database)
		{
		}

		public SavedUserDefaultEntity(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
		}

		public SavedUserDefaultEntity(Database database, Guid savedUserDefaultID, Guid savedID, String userData)
			: base(database, savedUserDefaultID, savedID, userData)
		{
		}

		public SavedUserDefaultEntity(bool loadingFromDatabase, Database database, Guid savedUserDefaultID, Guid savedID, String userData)
			: base(loadingFromDatabase, database, savedUserDefaultID, savedID, userData)
		{
		}
		public SavedUserDefaultEntity(DynamicFilterSearchBaseEntity _savedUserDefault)
: base(_savedUserDefault)
		{
		}
	}
}
