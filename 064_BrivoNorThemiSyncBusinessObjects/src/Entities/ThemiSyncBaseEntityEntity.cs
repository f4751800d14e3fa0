/*
 * Makes ThemiSyncBaseEntityEntityBase instantiable; every constructor only forwards to the
 * matching base constructor, and EntityTypeEntityBase derives from this class.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync.BusinessObjects.Entities.Base;

namespace BrivoNor.ThemiSync.BusinessObjects.Entities
{
	[Serializable]
	public class ThemiSyncBaseEntityEntity : ThemiSyncBaseEntityEntityBase
	{
		
		public ThemiSyncBaseEntityEntity() : base()
		{
		}

		public ThemiSyncBaseEntityEntity(Database database) : base(database)
		{
		}

		public ThemiSyncBaseEntityEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public ThemiSyncBaseEntityEntity(ThemiSyncBaseEntityEntityBase _themiSyncBaseEntity) : base(_themiSyncBaseEntity)
		{
		}
				
	}
}
