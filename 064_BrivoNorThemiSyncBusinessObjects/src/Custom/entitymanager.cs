using System;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.Exceptions;
using BrivoNor.ThemiSync.Utils;

namespace BrivoNor.ThemiSync.BusinessObjects.Custom
{
    /// <summary>
    /// Static helpers that copy entities between databases and keep change-tracking and tombstone
    /// records in step with saves and deletions.
    /// </summary>
    public class EntityManager
    {
        /// <summary>
        /// Saves an object in the specified Database.
        /// As the Database property on the entity cannot be changed ony the database property LocalDB shouldn't be changed.
        /// It is expected, that the entity is a new one
        /// </summary>
        /// <param name="entity">the entity to save/copy</param>
        /// <param name="destinationDatabase">the db, where to save the entity.</param>
        /// <param name="dac"></param>
        public static void SaveToSpecifiedDatabase(AbstractBusinessObject entity, Database destinationDatabase, IBusinessObjectDAC dac)
        {
            // The entity's own Database cannot be changed, so the DAC writes a copy into the
            // destination database.
            dac.CopyToNewDatabase(entity, destinationDatabase);
        }

        /// <summary>
        /// Updates an entitiy and its TrackingEntity ressembling the properties of the 
        /// new entity and its new TrackingEntity.
        /// </summary>
        /// <param name="oldEntity">the old entity</param>
        /// <param name="oldChangeTrackingEntity">the old TrackingEntity of the old entity</param>
        /// <param name="newEntity">the entity holding the new values</param>
        /// <param name="newchangeTrackingEntity">the new TrackingEntity of the new entity</param>
        public static void Update(AbstractBusinessObject oldEntity, ChangeTrackingEntity oldChangeTrackingEntity, AbstractBusinessObject newEntity, ChangeTrackingEntity newchangeTrackingEntity)
        {
            // When the entity is not in this database yet, a new one of the same type is created
            // and linked to the old tracking record before the values are copied into it.
            if (oldEntity == null)
            {
                oldEntity = DatabaseManager.Instance.GetDACByType(newEntity.GetType()).CreateNewObjectUntyped();
                oldChangeTrackingEntity.Entity = oldEntity;
            }
            
            // update muss so ablaufen, dass das Objekt nur 1 mal pro sichert wird
            oldEntity.CopyFrom(newEntity);
            // Both objects are only marked changed here, not saved, so each is written once by the
            // caller's save.
            oldEntity.ObjectChanged();
            oldChangeTrackingEntity.CopyFrom(newchangeTrackingEntity);
            oldChangeTrackingEntity.ObjectChanged();
        }

        /// <summary>
        /// generates meta-data (tombstones or 'changed since last sync')-entries.
        /// if the syncHash ist different to the last syncHash, the locallyChanged-flag is set.
        /// </summary>
        /// <param name="sender">the entity which was updated</param>
        /// <param name="e">should be an instance of AbstractBusinessobjectsEventArgs</param>
        public static void UpdateMetaData(object sender, AbstractBusinessObjectsEventArgs e)
        {
            AbstractBusinessObject absBo = e.AbstractBusinessObject;
            try
            {
                // The primary key must be a Guid; otherwise the cast throws and is rethrown as
                // ThemiSyncException.
                Guid entityID = (Guid)absBo.PrimaryKey;
                ChangeTrackingEntity ctEntity = ChangeTrackingDAC.Instance.FindByAbstractBusinessObject(absBo.Database, absBo);
                if (!absBo.IsDeleted)
                {
                    // generiere den Hash egal ob der Entity schon bekannt ist, da dieser ggfs. aktualisiert werden muss.
                    if (ctEntity == null)
                    {
                        ctEntity = CreateMetadata(absBo.Database, absBo);
                    }
                    else
                    {
                        Guid oldHash = ctEntity.EntityHash;
                        ctEntity.EntityHash = IbofHashGenerator.GenerateHashCode(absBo);
                        // Only the first differing hash after a sync is recorded: once
                        // LocallyChanged is set, LastSyncHash keeps the last synced hash and is
                        // not overwritten by later edits. An unchanged hash, as after a save with
                        // no content change, leaves the flag unset.
                        if (!ctEntity.LocallyChanged && oldHash != ctEntity.EntityHash)
                        {
                            // user kann ohne Gedanken alle Sortierungen vornehmen und speichern.
                            // Ziel soll sein, den Nutzer darauf hinzuweisen, dass eine Änderung an einer gesynchten Entität nicht kluk ist
                            ctEntity.LastSyncHash = oldHash;
                            ctEntity.LocallyChanged = true;
                        }
                    }
                    ctEntity.Save(absBo.Database);
                }
                else
                {
                    // A tombstone is written at most once per entity ID and type, so deleting a
                    // record again adds no duplicate.
                    short entityTypeID = EntityTypeDAC.Instance.FindByAbstractBusinessObject(absBo.Database, absBo).EntityTypeID;
                    if (TombstoneDAC.Instance.FindByEntityIDAndEntityTypeID(absBo.Database, entityID, entityTypeID) == null)
                    {
                        var tsEntity = new TombstoneEntity(absBo.Database)
                        {
                            EntityID = entityID,
                            EntityTypeID = entityTypeID
                        };
                        tsEntity.Save(absBo.Database);
                    }
                    // lösche den Eintrag für lokale Änderungen, wenn ein Eintrag für das Löschen vorhanden ist.
                    if (ctEntity != null)
                    {
                        // The tracking record is removed once the deletion is recorded by a
                        // tombstone.
                        ctEntity.Delete();
                        ctEntity.Save(absBo.Database);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing entity type or a non-Guid key, is wrapped so
                // callers see one exception type.
                throw new ThemiSyncException("Error - Metadata could not be generated", ex);
            }
        }

        /// <summary>
        /// A new tracking record starts as locally changed, with the hash of the entity's current
        /// content; it is returned unsaved.
        /// </summary>
        public static ChangeTrackingEntity CreateMetadata(Database database, AbstractBusinessObject entity)
        {
            return new ChangeTrackingEntity(database)
            {
                EntityID = (Guid)entity.PrimaryKey,
                EntityTypeID = EntityTypeDAC.Instance.GetEntityType(entity.GetType()).EntityTypeID,
                LocallyChanged = true,
                EntityHash = IbofHashGenerator.GenerateHashCode(entity)
            };
        }
    }
}
