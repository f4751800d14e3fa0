/*
 * Concrete tombstone entity with no members of its own: every constructor forwards its arguments
 * unchanged to TombstoneEntityBase, where the fields, loading and persistence live, and
 * TombstoneDAC returns instances of this type from its finders. The Serializable attribute lets
 * instances go through binary serialization like the other entities.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.BusinessObjects.Entities.Base;
namespace BrivoNor.ThemiSync.BusinessObjects.Entities
{
    [Serializable]
	public class TombstoneEntity : TombstoneEntityBase
	{
		#region Constructors

		public TombstoneEntity()
			: base ()
		{
		}

		public TombstoneEntity(Database database)
			: base (database)
		{
		}

		/// <summary>
		/// The loadingFromDatabase flag is passed through as is; the base decides what it changes.
		/// </summary>
		public TombstoneEntity(bool loadingFromDatabase, Database database)
			: base (loadingFromDatabase, database)
		{
		}
		public TombstoneEntity(Database database, System.Guid tombstoneID, System.Guid entityID, System.Int16 entityTypeID, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
			: base(database, tombstoneID, entityID, entityTypeID, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}
		public TombstoneEntity(bool loadingFromDatabase, Database database, System.Guid tombstoneID, System.Guid entityID, System.Int16 entityTypeID, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
			: base(loadingFromDatabase, database, tombstoneID, entityID, entityTypeID, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}
        /// <summary>
        /// Builds a tombstone from a ThemiSyncBaseEntityEntity; which values are taken over is
        /// decided in the base constructor.
        /// </summary>
        public TombstoneEntity(ThemiSyncBaseEntityEntity _tombstone)
            : base(_tombstone)
        {
        }

		#endregion
	}
}
