/*
 * Defines the concrete default layout storage entity that application code creates. Each
 * constructor passes its arguments unchanged to GFDefaultLayoutStorageEntityBase. Its only
 * addition is IDName, which marks the entity as a default storage by putting a fixed prefix in
 * front of its Name.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Businessobjects.Attributes;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
 /// <summary>
 /// Entity class for the <see cref="BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFDefaultLayoutStorageEntity" />
 /// </summary>
 [Serializable]
    public class GFDefaultLayoutStorageEntity : BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base.GFDefaultLayoutStorageEntityBase
 {
		public GFDefaultLayoutStorageEntity()
			: base()
		{
		}

		public GFDefaultLayoutStorageEntity(Database database)
			: base(database)
		{
		}

		public GFDefaultLayoutStorageEntity(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
		}
		
		public GFDefaultLayoutStorageEntity(Database database, Guid gFDefaultLayoutStorageID, String name, Guid gFLayoutStorageID, String entityType)
			: base(database, gFDefaultLayoutStorageID, name, gFLayoutStorageID, entityType)
		{
		}

		public GFDefaultLayoutStorageEntity(bool loadingFromDatabase, Database database, Guid gFDefaultLayoutStorageID, String name, Guid gFLayoutStorageID, String entityType)
			: base(loadingFromDatabase, database, gFDefaultLayoutStorageID, name, gFLayoutStorageID, entityType)
		{
		}

		public GFDefaultLayoutStorageEntity(GFLayoutStorageEntity _gFDefaultLayoutStorage)
			: base(_gFDefaultLayoutStorage)
		{
		}
		
		public override string IDName
		{
			// Example: a Name of "Grid" gives "DEFAULT: Grid".
			get { return "DEFAULT: " + Name; }
		}
 }
}
