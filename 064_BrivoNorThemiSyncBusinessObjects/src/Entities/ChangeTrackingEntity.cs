/*
 * Concrete ChangeTracking entity that adds a lazily resolved reference to the tracked business
 * object itself. The Entity getter turns EntityTypeID into a type through EntityTypeDAC, gets that
 * type's DAC, and loads the object by EntityID from this entity's Database. The result stays in
 * _entity until the setter replaces it.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.ThemiSync.BusinessObjects.Entities.Base;
using BrivoNor.ThemiSync.BusinessObjects.DAC;

namespace BrivoNor.ThemiSync.BusinessObjects.Entities
{
    [Serializable]
    public class ChangeTrackingEntity : ChangeTrackingEntityBase
    {
        /// <summary>
        /// The tracked object once resolved or assigned; null means it has not been resolved yet.
        /// </summary>
        private AbstractBusinessObject _entity = null;

        public ChangeTrackingEntity()
            : base()
        {

        }

        public ChangeTrackingEntity(Database database)
            : base(database)
        {


        }

        public ChangeTrackingEntity(Boolean loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {


        }

        public ChangeTrackingEntity(Database database, Guid changeTrackingID, Guid entityID, Int16 entityTypeID, Guid entityHash, Guid? lastSyncHash, Boolean locallyChanged, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(database, changeTrackingID, entityID, entityTypeID, entityHash,   lastSyncHash, locallyChanged, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
        }

        public ChangeTrackingEntity(Boolean loadingFromDatabase, Database database, Guid changeTrackingID, Guid entityID, Int16 entityTypeID, Guid entityHash,   Guid? lastSyncHash, Boolean locallyChanged, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(loadingFromDatabase, database, changeTrackingID, entityID, entityTypeID, entityHash,  lastSyncHash, locallyChanged, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="_changeTracking">the object which should be copied</param>
        public ChangeTrackingEntity(ThemiSyncBaseEntityEntity _changeTracking)
            : base(_changeTracking)
        {
        }

        /// <summary>
        /// this method returns the placeholder or the entity itself or null
        /// </summary>
        public AbstractBusinessObject Entity
        {
            set
            {
                // Assigning skips the lookup entirely. Assigning null makes the next read query
                // again.
                _entity = value;
            }
            get
            {
                if (_entity == null)
                {
                    // Double-checked locking on this instance, so concurrent readers do not both
                    // run the lookup.
                    lock (this)
                    {
                        if (_entity == null)
                        {
                            // Requires EntityTypeID to map to a known type and Database to be
                            // usable.
                            IBusinessObjectDAC dac = DatabaseManager.Instance.GetDACByType(EntityTypeDAC.Instance.GetTypeToEntityTypeID(this.EntityTypeID));
                            // If nothing is found, _entity stays null and every later read repeats
                            // the lookup.
                            _entity = dac.FindUntypedBySinglePrimaryKey(Database, EntityID);
                        }
                    }
                }
                return _entity;
            }

        }
    }
}
