/*
 * Entity-type object whose Int16 key can be chosen at save time. On Save, if the object is new and
 * AutoGeneratePrimaryKey is true, the code counts the rows returned by EntityTypeDAC. It then
 * probes upward from that count plus one until no row has the candidate ID, and assigns that ID
 * before the base save. EntityNameWithNamespace formats the name and namespace as one display
 * string.
 */
using System;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Entities.Base;
using BrivoNor.ThemiSync.BusinessObjects.Info;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Datenbank;

namespace BrivoNor.ThemiSync.BusinessObjects.Entities
{
    [Serializable]
    public class EntityTypeEntity : EntityTypeEntityBase
    {
        /// <summary>
        /// Starts as true; set it to false through AutoGeneratePrimaryKey so that an EntityTypeID
        /// assigned by the caller is kept on the first save.
        /// </summary>
        private bool _autoGeneratePrimaryKey = true;

        public EntityTypeEntity() : base() { }

        public EntityTypeEntity(Database database) : base(database) { }

        public EntityTypeEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }

        public EntityTypeEntity(Database database, Int16 entityTypeID, String entityName, String entityNameSpace, Int16 resolutionSequenceNumber, bool objectIsDeleted , DateTime objectCreatedDateTime , Guid objectCreatedUserID , DateTime objectChangedDateTime , Guid objectChangedUserID  ) 
            : base(database, entityTypeID, entityName, entityNameSpace, resolutionSequenceNumber, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)   
        {
        }

        public EntityTypeEntity(bool loadingFromDatabase, Database database, Int16 entityTypeID, String entityName, String entityNameSpace, Int16 resolutionSequenceNumber, bool objectIsDeleted , DateTime objectCreatedDateTime , Guid objectCreatedUserID , DateTime objectChangedDateTime , Guid objectChangedUserID)
        : base(loadingFromDatabase, database, entityTypeID, entityName, entityNameSpace, resolutionSequenceNumber, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
        }

        public EntityTypeEntity(ThemiSyncBaseEntityEntity _entityType)
            : base(_entityType)
        {
        }

        public override void Save()
        {
            if (this.IsNew && _autoGeneratePrimaryKey)
            {
                // The starting candidate is the count of rows the first Find returns, plus one.
                // For example, rows with IDs 1, 2 and 5 give count 3, so the candidate 4 is free
                // and is used; rows 1, 2 and 4 give 4, which is taken, so the loop moves on to 5.
                Int16 newID = (Int16)(EntityTypeDAC.Instance.Find(this.Database, new WhereFinder("")).Count + 1);
                // Each pass runs one query for the candidate ID and stops at the first ID with no
                // row.
                while (EntityTypeDAC.Instance.Find(this.Database , new ComplexFinder(EntityTypeEntityInfo.ENTITYTYPEIDFULL, newID)).Count != 0)
                {
                    newID++;
                }
                this.EntityTypeID = newID;
            }
            // Runs on every Save, so the ID is set before the base class persists the row; objects
            // that are not new keep their ID.
            base.Save();
        }

        public bool AutoGeneratePrimaryKey
        {
            get
            {
                return _autoGeneratePrimaryKey;
            }
            set
            {
                _autoGeneratePrimaryKey = value;
            }
        }

        public string EntityNameWithNamespace
        {
           get 
           {
               // For example, EntityName "Order" with EntityNameSpace "Sales" gives "Order
               // (Sales)"; a null part concatenates as an empty string.
               return EntityName + " (" + EntityNameSpace + ")";
           }
        }
    }
}
