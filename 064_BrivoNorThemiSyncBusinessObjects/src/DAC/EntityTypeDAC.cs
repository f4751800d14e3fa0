/*
 * Maps business-object CLR types to rows of the entity-type table and keeps change-tracking rows
 * in step with the data tables. InitializeEntityTypes has to run before GetEntityType and the two
 * reverse lookups, because it is the only code that fills the per-instance type cache. It reads
 * the "CleanEntityTypes" system-info flag, optionally deletes entity types no configuration
 * references, and creates rows for business-object types not yet stored. When either of those
 * happened, it renumbers resolution sequences from the DAC dependency graph and creates missing
 * change-tracking records. The change-tracking sync methods build SQL text from DAC metadata and
 * work inside transactions on the session they are given.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Data;
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.BusinessObjects.DAC.Base;
using System.ComponentModel;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.ThemiSync.Exceptions;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.ThemiSync.BusinessObjects.Custom;
using BrivoNor.ThemiSync.BusinessObjects.Info;

namespace BrivoNor.ThemiSync.BusinessObjects.DAC
{
    /// <summary>
    /// Contains the dataaccess functionality for the entity EntityTypeEntity.
    /// </summary>
    /// <creationdate>01.09.2011 10:26:23</creationdate>
    [DataObjectAttribute]
    public class EntityTypeDAC : EntityTypeDACBase
    {
        #region private structs

        /// <summary>
        /// Cache entry for one business-object type. GetTypeToEntityTypeID matches on Id, while
        /// GetTypeToEntityType matches on Entity.EntityTypeID; InitializeEntityTypes sets both from
        /// the same entity.
        /// </summary>
        private struct EntityTypeCached
        {
            public EntityTypeEntity Entity;
            public Int16 Id;
        }

        #endregion

        #region private static variables

        // Static instance of the class
		// ensures singleton pattern
		private static EntityTypeDAC _instance;

        #endregion

        #region private member variables

        /// <summary>
        /// Keyed by business-object type and filled only by InitializeEntityTypes, so lookups
        /// before that call find nothing.
        /// </summary>
        private Dictionary<Type, EntityTypeCached> _entityTypeCache = new Dictionary<Type, EntityTypeCached>();

        /// <summary>
        /// Starts empty and is read by the one-argument DeleteAllUnusedChangeTrackingData overload.
        /// </summary>
        private List<IBusinessObjectDAC> _allSynchronizeableBusinessObjectDACs = new List<IBusinessObjectDAC>();

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor to prohibit the creation of an instance from outside.
        /// </summary>
        private EntityTypeDAC(bool initializeLater)
			:base(initializeLater)
		{
            // Register this object in the DatabaseManager
			DatabaseManager.Instance.RegisterBusinessObjectDAC<EntityTypeEntity>(this);
		}
        

        /// <summary>
        /// Builds the singleton with initializeLater set to true; does nothing if an instance
        /// already exists, whether it came from here or from Instance.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if (_instance == null)
            {
                _instance = new EntityTypeDAC(true); 
            }
        }

        // Static accessor method, used to get singelton.
        public static EntityTypeDAC Instance
        {
            get
            {
                if (_instance == null)
                {
                    // First access without a prior CreateInstanceWithoutInitialization builds the
                    // instance with initializeLater false; the constructor also registers it with
                    // the DatabaseManager.
                    _instance = new EntityTypeDAC(false); 
                }

                return _instance;
            }
        }
        
		#endregion

        #region static CRUD

        /// <summary>
        /// Static wrappers forward to the singleton and are marked as the default insert, update,
        /// delete and select methods for data-source binding.
        /// </summary>
        [DataObjectMethodAttribute(DataObjectMethodType.Insert, true)]
        public static void Insert(EntityTypeEntity _entityType)
        {
            EntityTypeDAC.Instance.insert(_entityType);
        }

        [DataObjectMethodAttribute(DataObjectMethodType.Update, true)]
        public static void Update(EntityTypeEntity _entityType)
        {
            EntityTypeDAC.Instance.update(_entityType);
        }

        [DataObjectMethodAttribute(DataObjectMethodType.Delete, true)]
        public static void Delete(EntityTypeEntity _entityType)
        {
            EntityTypeDAC.Instance.delete(_entityType);
        }

        [DataObjectMethodAttribute(DataObjectMethodType.Select, true)]
        public static List<EntityTypeEntity> FindAllStatic()
        {
            return EntityTypeDAC.Instance.FindAll();
        }

        #endregion

        #region public properties

        public List<IBusinessObjectDAC> AllSynchronizeableBusinessObjectDACs
        {
            get { return _allSynchronizeableBusinessObjectDACs; }
            set { _allSynchronizeableBusinessObjectDACs = value; }
        }
        

        #endregion

        #region Event methods

        public event EventHandler<ResolutionSequenceNumberUpdateEventArgs> AfterResolutionSequenceUpdate;
        /// <summary>
        /// Handlers receive the list built by EntityTypeEntities from the cache, and each cached
        /// entity is then saved on the session, so changes handlers make to those entities are
        /// persisted too.
        /// </summary>
        private void onAfterResolutionSequenceUpdate(Database dbSession)
        {
            if (AfterResolutionSequenceUpdate != null)
            {
                AfterResolutionSequenceUpdate(this, new ResolutionSequenceNumberUpdateEventArgs(EntityTypeEntities));
            }

            foreach(EntityTypeEntity entityType in EntityTypeEntities)
            {
                entityType.Save(dbSession);
            }
        }

        #endregion
        
        #region Private methods

        /// <summary>
        /// Any failure, including the lookup of existing IDs or the save, is wrapped in a
        /// ThemiSyncException naming namespace.name.
        /// </summary>
        private EntityTypeEntity createNewEntityType(Database database, string pnamespace, string name)
        {
            try
            {
                EntityTypeEntity result = new EntityTypeEntity(database);

                // The key column has no identity: the next free number is taken.
                short nextEntityTypeID = 1;
                // Takes the highest stored EntityTypeID plus one: stored IDs 1, 2 and 5 give 6,
                // and an empty table gives 1.
                foreach (EntityTypeEntity existing in this.Find(database, new WhereFinder("")))
                {
                    if (existing.EntityTypeID >= nextEntityTypeID)
                        nextEntityTypeID = (short)(existing.EntityTypeID + 1);
                }
                result.EntityTypeID = nextEntityTypeID;
                result.EntityName = name;
                result.EntityNameSpace = pnamespace;
                result.ResolutionSequenceNumber = 0;

                result.Save();

                return result;
            }
            catch (Exception ex)
            {
                throw new ThemiSyncException("Unable to insert EntityType " + pnamespace + "." + name, ex);
            }

            
        }
        

        #endregion
        
        #region public methods

        /// <summary>
        /// Throws when the type is not cached, for example when InitializeEntityTypes has not run
        /// yet or its DAC list did not include this type.
        /// </summary>
        public EntityTypeEntity GetEntityType(Type type)
        {
            if (!_entityTypeCache.ContainsKey(type))
            { 
                throw new ThemiSyncException("Entity Type (" + type.Namespace + "." + type.Name + ") not found.");
            }

            return _entityTypeCache[type].Entity;
        }

        /// <summary>
        /// Linear scan of the cache; returns null when no cached entity has the given ID.
        /// </summary>
        public Type GetTypeToEntityType(EntityTypeEntity EntityType)
        {
            foreach (KeyValuePair<Type, EntityTypeCached> keyValuePair in _entityTypeCache)
            {
                if (keyValuePair.Value.Entity.EntityTypeID == EntityType.EntityTypeID)
                    return keyValuePair.Key;
            }

            // if we arrive here there is some big trouble
            return null;
        }

        /// <summary>
        /// Same scan as GetTypeToEntityType, but compares the cached Id copy; returns null when
        /// nothing matches.
        /// </summary>
        public Type GetTypeToEntityTypeID(short entityTypeID)
        {
            foreach (KeyValuePair<Type, EntityTypeCached> keyValuePair in _entityTypeCache)
            {
                if (keyValuePair.Value.Id == entityTypeID)
                    return keyValuePair.Key;
            }

            // if we arrive here there is some big trouble
            return null;
        }

        /// <summary>
        /// Both conditions are combined with AND. More than one match raises
        /// DatabaseInconsistencyException, no match returns null, and exactly one match is
        /// returned.
        /// </summary>
        public EntityTypeEntity FindByEntityNameAndNameSpace(Database database, string name, string nameSpace)
        {
            ComplexFinder finder = new ComplexFinder();
            finder.AddToken(new FinderSingleToken(ELogicType.And, EntityTypeEntityInfo.CLASSNAME + ".EntityName", name));
            finder.AddToken(new FinderSingleToken(ELogicType.And, EntityTypeEntityInfo.CLASSNAME + ".EntityNameSpace", nameSpace));
            
            List<EntityTypeEntity> result = Find(database, finder);

            if (result.Count > 1)
            {
                throw new DatabaseInconsistencyException("Bad EntityType State in Database - check if EntityTypes are initialized");
            }

            if (result.Count == 0)
            { 
                return null;
            }

            return result[0];
        }

        /// <summary>
        /// This method searches for all Entity types in the database and places them into the 
        /// _entityTypeCache for quick access.
        /// Furtheron this method checks if all defined businessobjectpairs have a corresponding EntityType
        /// in the DB, if not new ones are created.
        /// </summary>
        /// <param name="database"></param>
        /// <param name="iBusinessObjectDACs"></param>
        public void InitializeEntityTypes(Database database, List<IBusinessObjectDAC> iBusinessObjectDACs)
        {
            // All work below runs on the returned session; any exception rolls it back and is
            // rethrown wrapped in a ThemiSyncException.
            Database dbSession = database.BeginTransaction();

            try
            {
                if (_entityTypeCache == null)
                {
                    _entityTypeCache = new Dictionary<Type, EntityTypeCached>();
                }

                bool cleanUp = false;
                bool newEntityAdded = false;

                SystemInfoEntity infoCleanup = SystemInfoDAC.Instance.FindByNameUnique(dbSession, "CleanEntityTypes");

                // A missing flag is created in memory with the value "False"; it is saved only in
                // the branch further down that runs after a cleanup or a new entity type.
                if (infoCleanup == null)
                {
                    // create if not found
                    infoCleanup = new SystemInfoEntity(dbSession);
                    infoCleanup.Name = "CleanEntityTypes";
                    infoCleanup.Value = false.ToString();
                }

                // TryParse leaves cleanUp false for any value that is not a boolean string, so an
                // unparsable flag means no cleanup.
                bool.TryParse(infoCleanup.Value, out cleanUp);


                if (cleanUp == true)
                {
                    List<EntityTypeEntity> entityTypes = this.Find(dbSession, new WhereFinder(""));

                    foreach (EntityTypeEntity entityType in entityTypes)
                    {
                        // we clean up if there are no more configurations referencing this EntityType
                        if (entityType.ConfigurationLstObj.Count == 0)
                        {
                            // The type's change-tracking and tombstone lists are deleted and saved
                            // before the entity type itself is deleted and saved.
                            entityType.ChangeTrackingLstObj.DeleteAll();
                            entityType.ChangeTrackingLstObj.SaveAll(dbSession);
                            entityType.TombstoneLstObj.DeleteAll();
                            entityType.TombstoneLstObj.SaveAll(dbSession);
                            entityType.Delete();
                            entityType.Save(dbSession);
                        }
                    }
                }

                this.ClearObjectCache();

                foreach (IBusinessObjectDAC businessObjectDAC in iBusinessObjectDACs)
                {
                    // Looks up by Name then Namespace, while createNewEntityType takes namespace
                    // then name; the argument order differs between the two calls.
                    EntityTypeEntity entityType = this.FindByEntityNameAndNameSpace(dbSession, businessObjectDAC.BusinessObjectType.Name, businessObjectDAC.BusinessObjectType.Namespace);

                    if (entityType == null)
                    {
                        entityType = this.createNewEntityType(dbSession, businessObjectDAC.BusinessObjectType.Namespace, businessObjectDAC.BusinessObjectType.Name);
                        newEntityAdded = true;
                    }

                    EntityTypeCached entityTypeCached = new EntityTypeCached();

                    entityTypeCached.Entity = entityType;
                    entityTypeCached.Id = entityType.EntityTypeID;

                    // Adds or overwrites, so calling this again refreshes entries; types cached by
                    // an earlier call but absent from this list stay in the cache.
                    if (!_entityTypeCache.ContainsKey(businessObjectDAC.BusinessObjectType))
                    { 
                        _entityTypeCache.Add(businessObjectDAC.BusinessObjectType, entityTypeCached); 
                    }
                    else 
                    {
                        _entityTypeCache[businessObjectDAC.BusinessObjectType] = entityTypeCached;
                    }

                }

                // Renumbering and change-tracking creation run only when something changed, and
                // afterwards the cleanup flag is reset to "False" and saved so the next start does
                // not clean up again.
                if (cleanUp || newEntityAdded)
                {
                    this.updateResolutionSequence(dbSession, iBusinessObjectDACs);
                    this.createAllChangeTrackingData(dbSession, iBusinessObjectDACs);

                    // cleanup flag wieder zurücksetzen
                    infoCleanup.Value = false.ToString();
                    infoCleanup.Save(dbSession);

                }

                dbSession.CommitTransaction();
            }
            catch (Exception ex)
            {
                dbSession.RollBackTransaction();
                throw new ThemiSyncException("Unable to initialize entity types.", ex);
            }
            

        }


        /// <summary>
        /// Missing change-tracking rows are created first, then rows whose entity no longer exists
        /// in any of the given tables are deleted.
        /// </summary>
        public void SyncChangeTrackingDataWithEntities(Database dbSession, List<IBusinessObjectDAC> iBusinessObjectDACs)
        {
            this.CreateAllUnexistingChangeTrackingData(dbSession, iBusinessObjectDACs);
            this.DeleteAllUnusedChangeTrackingData(dbSession, iBusinessObjectDACs);
        }

        /// <summary>
        /// Each DAC needs a stored entity type and exactly one primary key, otherwise a plain
        /// Exception is thrown and the transaction is rolled back. Only objects without a
        /// change-tracking row for their entity type are loaded, and metadata is created and saved
        /// for each of them.
        /// </summary>
        public void CreateAllUnexistingChangeTrackingData(Database dbSession, List<IBusinessObjectDAC> iBusinessObjectDACs)
        {
            try
            {
                Stopwatch timeStopper = new Stopwatch();
                timeStopper.Start();

                dbSession.BeginTransaction();

                foreach (IBusinessObjectDAC dac in iBusinessObjectDACs)
                {
                    // find entity type
                    EntityTypeEntity entityType = this.FindByEntityNameAndNameSpace(dbSession, dac.BusinessObjectMetaData.MainType.Name, dac.BusinessObjectMetaData.MainType.Namespace);

                    // The type is resolved from BusinessObjectMetaData.MainType here, whereas
                    // InitializeEntityTypes uses BusinessObjectType.
                    if (entityType == null || dac.BusinessObjectMetaData.LastTypeSpecificMetaData.PrimaryKeys.Count != 1)
                        throw new Exception("EntityTypeNot found or PrimaryKey-Constellation not okay");


                    StringBuilder sql = new StringBuilder();

                    // The clause built here reads alias.key NOT IN (SELECT entity id FROM change
                    // tracking WHERE entity type id = N); for EntityTypeID 3 it ends with "= 3)".
                    sql.Append(dac.BusinessObjectMetaData.LastTypeSpecificMetaData.Alias);
                    sql.Append(".");
                    sql.Append(dac.BusinessObjectMetaData.LastTypeSpecificMetaData.PrimaryKeys[0].FieldName);
                    sql.Append(" NOT IN (");
                    sql.Append("SELECT ");
                    sql.Append(BrivoNor.ThemiSync.BusinessObjects.Info.ChangeTrackingEntityInfo.ENTITYIDFULL);
                    sql.Append(" FROM ");
                    sql.Append(BrivoNor.ThemiSync.BusinessObjects.Info.ChangeTrackingEntityInfo.CLASSNAME);
                    sql.Append(" WHERE ");
                    sql.Append(BrivoNor.ThemiSync.BusinessObjects.Info.ChangeTrackingEntityInfo.ENTITYTYPEIDFULL);
                    sql.Append(" = ");
                    sql.Append(entityType.EntityTypeID);
                    sql.Append(")");

                    System.Collections.IList entityDataAbjLst = dac.FindUntyped(dbSession, new WhereFinder(sql.ToString()));

                    foreach (Object o in entityDataAbjLst)
                    {
                        AbstractBusinessObject entityDataAbj = (AbstractBusinessObject) o;

                        EntityManager.CreateMetadata(dbSession, entityDataAbj).Save(dbSession);
                    }
                }

                dbSession.CommitTransaction();
            }
            catch (Exception)
            {
                dbSession.RollBackTransaction();
                throw;
            }
        }

        /// <summary>
        /// Uses AllSynchronizeableBusinessObjectDACs; while that list is empty, no table IDs are
        /// collected, so every change-tracking row counts as unused.
        /// </summary>
        public void DeleteAllUnusedChangeTrackingData(Database dbSession)
        {
            this.DeleteAllUnusedChangeTrackingData(dbSession, this.AllSynchronizeableBusinessObjectDACs);
        }

        /// <summary>
        /// Collects the primary-key values of every given table, then every entity ID in change
        /// tracking, and deletes the tracking rows whose ID is in no table. For example, with
        /// tables holding a and b and change tracking holding a and c, only c is deleted.
        /// </summary>
        public void DeleteAllUnusedChangeTrackingData(Database dbSession, List<IBusinessObjectDAC> iBusinessObjectDACs)
        {
            try
            {
                Stopwatch timeStopper = new Stopwatch();
                timeStopper.Start();

                dbSession.BeginTransaction();

                #region Step1: get all ids from all tables

                List<Guid> allEntityTableIDs = new List<Guid>();

                foreach (IBusinessObjectDAC dac in iBusinessObjectDACs)
                {
                    // Each table needs exactly one primary key, and GetGuid(0) further down
                    // expects that key column to hold GUIDs.
                    if (dac.BusinessObjectMetaData.LastTypeSpecificMetaData.PrimaryKeys.Count != 1)
                        throw new System.Exception("PrimaryKey-Constellation not okay");

                    StringBuilder sql = new StringBuilder();

                    sql.Append("SELECT ");
                    sql.Append(dac.BusinessObjectMetaData.LastTypeSpecificMetaData.PrimaryKeys[0].FieldName);
                    sql.Append(" FROM ");
                    sql.Append(dac.BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName);

                    using (IPReader entityIdsRdr = dbSession.GetReader(sql.ToString()))
                    {
                        while (entityIdsRdr.Read())
                        {
                            allEntityTableIDs.Add(entityIdsRdr.GetGuid(0));
                        }
                    }
                   
                }

                #endregion

                #region Step2: get all Change Tracking Entries
                
                List<Guid> allChangeTrackingEntries = new List<Guid>();

                StringBuilder changeTrackingSql = new StringBuilder();

                changeTrackingSql.Append("SELECT ");
                changeTrackingSql.Append(BrivoNor.ThemiSync.BusinessObjects.Info.ChangeTrackingEntityInfo.ENTITYIDFULL);
                changeTrackingSql.Append(" FROM ");
                changeTrackingSql.Append(BrivoNor.ThemiSync.BusinessObjects.Info.ChangeTrackingEntityInfo.CLASSNAME);

                using (IPReader changeTrackingRdr = dbSession.GetReader(changeTrackingSql.ToString()))
                {
                    while (changeTrackingRdr.Read())
                    {
                        allChangeTrackingEntries.Add(changeTrackingRdr.GetGuid(0));
                    }
                }

                #endregion
            

                #region Step3: Remove all EntityIDs in Change Tracking that exist in any table

                List<Guid> allChangeTrackingsWithoutExistingEntities = new List<Guid>();

                // List.Contains is a linear search, so this loop costs the number of tracking rows
                // times the number of table IDs.
                foreach (Guid id in allChangeTrackingEntries)
                {
                    if (!allEntityTableIDs.Contains(id)) {
                        allChangeTrackingsWithoutExistingEntities.Add(id);
                    }
                }
                // The delete runs only when there is at least one ID, so no empty IN list is
                // built.
                if (allChangeTrackingsWithoutExistingEntities.Count > 0)
                {
                    StringBuilder deleteSql = new StringBuilder();

                    deleteSql.Append(BrivoNor.ThemiSync.BusinessObjects.Info.ChangeTrackingEntityInfo.ENTITYIDFULL);
                    deleteSql.Append(" IN (");
                    // Each GUID is written in its default hyphenated form inside single quotes,
                    // and the quoted values are joined with commas.
                    deleteSql.Append(string.Join(",", allChangeTrackingsWithoutExistingEntities.ConvertAll<string>((Guid g) => { return "\'" + g.ToString() + "\'"; }).ToArray()));
                    deleteSql.Append(")");
                    
                    ChangeTrackingDAC.Instance.Delete(dbSession, new WhereFinder(deleteSql.ToString()));
                }

                dbSession.CommitTransaction();
                #endregion
            }
            catch (Exception)
            {
                dbSession.RollBackTransaction();
                throw;
            }

            
        }

        /// <summary>
        /// Loads every object of each DAC and checks each one through ChangeTrackingDAC with its
        /// own query; metadata is created only for objects without a change-tracking row.
        /// </summary>
        private void createAllChangeTrackingData(Database dbSession, List<IBusinessObjectDAC> iBusinessObjectDACs)
        {
            try
            {
                dbSession.BeginTransaction();

                foreach (IBusinessObjectDAC dac in iBusinessObjectDACs)
                {
                    // find all entries
                    System.Collections.IList entityDataAbjLst = dac.FindAllUntyped();

                    foreach (AbstractBusinessObject entityDataAbj in entityDataAbjLst)
                    {
                        ChangeTrackingEntity cte = ChangeTrackingDAC.Instance.FindByAbstractBusinessObject(dbSession, entityDataAbj);

                        if (cte == null)
                        {
                            EntityManager.CreateMetadata(dbSession, entityDataAbj).Save(dbSession);
                        }
                    }
                }

                dbSession.CommitTransaction();
            }
            catch (Exception)
            {
                dbSession.RollBackTransaction();
                throw;
            }
        }

        /// <summary>
        /// Uses the runtime type of obj, so an instance of a derived class resolves to its own
        /// type's row; returns null when no row exists.
        /// </summary>
        public EntityTypeEntity FindByAbstractBusinessObject(Database database, AbstractBusinessObject obj)
        {
            return this.FindByEntityNameAndNameSpace(database, obj.GetType().Name, obj.GetType().Namespace);
        }




        #endregion
        
        #region Private methods
        /// <summary>
        /// Returns all entity types held in the entity type cache.
        /// </summary>
        public List<EntityTypeEntity> EntityTypeEntities
        {
            // Builds a new list on each read, in the dictionary's enumeration order.
            get
            {
                List<EntityTypeEntity> result = new List<EntityTypeEntity>();

                foreach (EntityTypeCached element in _entityTypeCache.Values)
                {
                    result.Add(element.Entity);
                }

                return result;

            }
        }

        /// <summary>
        /// Updates the resolution sequence for the entity types.
        /// </summary>
        /// <param name="database">the database</param>
        /// <param name="dacs">The BusinessObject DACs for all data objects in the system</param>
        private void updateResolutionSequence(Database database, List<IBusinessObjectDAC> dacs)
        {
            // Numbers are assigned consecutively across all levels, starting at 0: levels [A, B]
            // then [C] give A=0, B=1, C=2.
            Int16 currentSeq = 0;

            Database dbSession = database.BeginTransaction();

            try
            {
                foreach (List<DacDependencyGraph> currentSequenceLevel in DacDependencyGraph.ResolveDependencyOrder(dacs))
                {
                    // update all entries at this level
                    foreach (DacDependencyGraph node in currentSequenceLevel)
                    {
                        // GetEntityType throws if a node's type was not cached, which rolls back
                        // the whole renumbering.
                        EntityTypeEntity entityType = GetEntityType(node.BusinessObjectDAC.BusinessObjectType);
                        entityType.ResolutionSequenceNumber = currentSeq++;
                        entityType.Save(dbSession);
                    }
                }

                // Runs after all levels are numbered, so handlers see the final sequence numbers
                // before the commit.
                this.onAfterResolutionSequenceUpdate(dbSession);
                
                dbSession.CommitTransaction();
            }
            catch (Exception ex)
            {
                dbSession.RollBackTransaction();
                throw new ThemiSyncException("Unable to update the resolution sequence.", ex);
            }


        }


        #endregion
        
	}
}
