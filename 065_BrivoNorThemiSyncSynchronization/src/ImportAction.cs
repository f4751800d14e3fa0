/*
 * Imports entities from a source replica into a destination replica, using one transaction per
 * database. Import first requires both replicas to have the same ThemiSyncVersion and
 * DatabaseVersion system-info values. It then maps the source's export configuration group name to
 * exactly one destination configuration group and runs four passes over that group's import
 * configurations, in order: pre-import deletions, the import itself, post-import handler saves and
 * tombstone deletions. ImportHandler objects keyed by entity type ID see each entity before it is
 * written and later receive the entities they flagged. Conflicts are decided from change-tracking
 * hashes and the configured import rule, and the Conflict and BeforeDelete events let callers
 * decide or cancel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Custom;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.BusinessObjects.Entities.Base;
using BrivoNor.ThemiSync.Utils.Velocity;

namespace BrivoNor.ThemiSync.Synchronization
{
    public class ImportAction
    {
        private Database _sourceDatabase;
        private Database _destinationDatabase;
        private Guid _sourceReplicaID;
        private Guid _destinationReplicaID;
        private VelocityManager _globalVelocityManager;
        /// <summary>
        /// Optional per-group velocity managers; when the imported group has an entry, it is
        /// combined with the global manager instead of replacing it.
        /// </summary>
        private Dictionary<ConfigurationGroupEntity, VelocityManager> _localVelocityManagers;
        /// <summary>
        /// Keyed by entity type ID; entity types without an entry get no pre-import or post-import
        /// events.
        /// </summary>
        private Dictionary<short, ImportHandler> _importHandlerDictionary = new Dictionary<short, ImportHandler>();
        /// <summary>
        /// Set by Import once the configuration group is known and passed to Conflict and
        /// BeforeDelete handlers; it stays null until Import reaches a mapped group.
        /// </summary>
        private ImportActionInformation _importActionInformation;
        /// <summary>
        /// Optional; when null, configurations keep their ResolutionSequenceNumber order.
        /// </summary>
        private IComparer<ImportConfigurationEntity> _importConfigurationComparer;
        private ImportProgressHandler _importProgressHandler;

        public event EventHandler<ConflictEventArgs> Conflict;
        public event EventHandler<BeforeDeleteEventArgs> BeforeDelete;
        
        public ImportAction(Database sourceDatabase, Database destinationDatabase, IComparer<ImportConfigurationEntity> importConfigurationComparer, Dictionary<short, ImportHandler> importHandlerDictionary, VelocityManager globalVelocityManager, Dictionary<ConfigurationGroupEntity, VelocityManager> localVelocityManagers, ImportProgressHandler importProgressHandler)
        {
            _sourceDatabase = sourceDatabase;
            _destinationDatabase = destinationDatabase;
            _importConfigurationComparer = importConfigurationComparer;
            _importHandlerDictionary = importHandlerDictionary;
            _globalVelocityManager = globalVelocityManager;
            _localVelocityManagers = localVelocityManagers;
            _importProgressHandler = importProgressHandler;

            // The ReplicaID system-info value of each database is parsed as a Guid, so a value
            // that is not in Guid format makes construction throw.
            _sourceReplicaID = new Guid(SystemInfoDAC.Instance.FindByNameUnique(_sourceDatabase, "ReplicaID").Value);
            _destinationReplicaID = new Guid(SystemInfoDAC.Instance.FindByNameUnique(_destinationDatabase, "ReplicaID").Value);
        }    

        public Database SourceDatabase { get { return _sourceDatabase; } }
        public Database DestinationDatabase { get { return _destinationDatabase; } }       

        /// <summary>
        /// Raised only for UserImports conflicts; handlers set ImportSourceEntity and may set
        /// Cancel to abort the whole import.
        /// </summary>
        protected void OnConflict(ConflictEventArgs e)
        {
            if (Conflict != null)
            {
                Conflict(this, e);
            }
        }

        /// <summary>
        /// Raised once per tombstone pass with every destination entity matched by a source
        /// tombstone, before any of them is deleted.
        /// </summary>
        protected void OnBeforeDelete(BeforeDeleteEventArgs e)
        {
            if (BeforeDelete != null)
            {
                BeforeDelete(this, e);
            }
        }

        # region Import

        /// <summary>
        /// Orders configurations by their entity type's ResolutionSequenceNumber, e.g. numbers 3,
        /// 1, 2 come out as 1, 2, 3; two configurations with the same number make SortedList.Add
        /// throw an ArgumentException. A non-null comparer then re-sorts the list and replaces that
        /// order.
        /// </summary>
        private List<ImportConfigurationEntity> getOrderedImportConfigurations(Database dbsession, ConfigurationGroupEntity configurationGroup)
        {
            SortedList<short, ImportConfigurationEntity> configurations = new SortedList<short, ImportConfigurationEntity>();
            foreach (ImportConfigurationEntity importConfiguration in ImportConfigurationDAC.Instance.FindByConfigurationGroupID(dbsession, configurationGroup.ConfigurationGroupID))
            {
                configurations.Add(importConfiguration.EntityTypeObj.ResolutionSequenceNumber, importConfiguration);
            }
            List<ImportConfigurationEntity> orderedImportConfigurations = new List<ImportConfigurationEntity>(configurations.Values);
            if (_importConfigurationComparer != null)
            {
                orderedImportConfigurations.Sort(_importConfigurationComparer);
            }
            return orderedImportConfigurations;
        }

        public void Import()
        {
            // The version strings are compared by value; any difference aborts before any
            // transaction is opened, and the exception carries both values.
            if (SystemInfoDAC.Instance.FindByNameUnique(this._sourceDatabase, "ThemiSyncVersion").Value != SystemInfoDAC.Instance.FindByNameUnique(this._destinationDatabase, "ThemiSyncVersion").Value)
            {
                Exceptions.IncompatibleReplicasException ex = new Exceptions.IncompatibleReplicasException("ThemiSyncVersions are incompatible");
                ex.SourceVersion = SystemInfoDAC.Instance.FindByNameUnique(this._sourceDatabase, "ThemiSyncVersion").Value;
                ex.DestinationVersion = SystemInfoDAC.Instance.FindByNameUnique(this._destinationDatabase, "ThemiSyncVersion").Value;
                throw ex;
            }

            if (SystemInfoDAC.Instance.FindByNameUnique(this._sourceDatabase, "DatabaseVersion").Value != SystemInfoDAC.Instance.FindByNameUnique(this._destinationDatabase, "DatabaseVersion").Value)
            {
                Exceptions.IncompatibleReplicasException ex = new Exceptions.IncompatibleReplicasException("Database versions are incompatible");
                ex.SourceVersion = SystemInfoDAC.Instance.FindByNameUnique(this._sourceDatabase, "DatabaseVersion").Value;
                ex.DestinationVersion = SystemInfoDAC.Instance.FindByNameUnique(this._destinationDatabase, "DatabaseVersion").Value;
                throw ex;
            }

            // The group name is read from the source, while its mapping to a local group is looked
            // up in the destination below.
            string exportConfigurationGroupName = SystemInfoDAC.Instance.FindByNameUnique(_sourceDatabase, "ExportConfigurationGroup").Value;
            if (exportConfigurationGroupName == null)
            {
                throw new Exceptions.DatabaseInconsistencyException("ExportConfigurationGroup in system info in export database missing.");
            }  

            // Delete All Unused Change Tracking data in the EntityType Table.
            EntityTypeDAC.Instance.DeleteAllUnusedChangeTrackingData(_destinationDatabase);

            // Datenbanktransaktionen starten.
            Database dbsourceTransaction = _sourceDatabase.BeginTransaction();
            // Both transactions stay open across all four passes, so the writes to either
            // database, including change tracking created in the source, are committed or rolled
            // back per database; the cleanup call above is given the database itself rather than
            // one of these transactions.
            Database dbdestinationTransaction = _destinationDatabase.BeginTransaction();
            // Records that the source commit went through, so the catch block does not try to roll
            // back an already committed source transaction.
            bool sourceCommitted = false;

            try
            {
                // Report progress (Should be a bit more elegant if multiple configuration groups are going to used)
                _importProgressHandler.StartedConfigurationGroup(exportConfigurationGroupName);
                // Zero mappings skips the group but still commits both transactions; more than one
                // mapping throws, so both transactions are rolled back.
                List<ConfigurationGroupMappingEntity> configGroupMappings = ConfigurationGroupMappingDAC.Instance.FindByExportConfigurationGroupName(dbdestinationTransaction, exportConfigurationGroupName);
                if (configGroupMappings.Count == 0)
                {
                    // Report progress (Should be a bit more elegant if multiple configuration groups are going to used)
                    _importProgressHandler.SkipConfigurationGroup();
                }
                else if (configGroupMappings.Count > 1)
                {
                    throw new Exceptions.DatabaseInconsistencyException("There are multiple configuration groups mapped with the same name \"" + exportConfigurationGroupName + "\".");
                }
                else if (configGroupMappings.Count == 1)
                {
                    ConfigurationGroupEntity configurationGroup = ConfigurationGroupDAC.Instance.FindByNameUnique(dbdestinationTransaction, configGroupMappings[0].ConfigurationGroupName);
                    VelocityManager localVelocityManager = null;
                    if (_localVelocityManagers.ContainsKey(configurationGroup))
                    {
                        // Merge a copy of the local and global velocity manager.
                        localVelocityManager = new VelocityManager(_globalVelocityManager, _localVelocityManagers[configurationGroup]);
                    }
                    else 
                    {
                        // Only the global velocity manager is used.
                        localVelocityManager = _globalVelocityManager;
                    }

                    // Create Import Action Information
                    this._importActionInformation = new ImportActionInformation(_sourceReplicaID, _destinationReplicaID, configurationGroup.ConfigurationGroupID, configurationGroup.Name, localVelocityManager);

                    // Get the ordered import configurations and sort them
                    List<ImportConfigurationEntity> importConfigurations = getOrderedImportConfigurations(dbdestinationTransaction, configurationGroup);

                    // The passes must run in this order: configured local deletions first, then
                    // the merge of source entities, then handler saves of collected entities, and
                    // tombstoned entities are deleted last.
                    runPreImportActions(dbsourceTransaction, dbdestinationTransaction, importConfigurations, _importProgressHandler);
                    runImportActions(dbsourceTransaction, dbdestinationTransaction, importConfigurations, localVelocityManager, _importProgressHandler);
                    runPostImportActions(dbsourceTransaction, dbdestinationTransaction, importConfigurations, _importProgressHandler);
                    runTombstoneActions(dbsourceTransaction, dbdestinationTransaction, importConfigurations, _importProgressHandler);
                    _importProgressHandler.FinishedConfigurationGroup();
                }

                // The commits are not atomic with each other. If the destination commit fails
                // after the source commit, the catch rolls back only the destination transaction.
                dbsourceTransaction.CommitTransaction();
                sourceCommitted = true;
                dbdestinationTransaction.CommitTransaction();
            }
            catch (Exception)
            {
                if (!sourceCommitted)
                {
                    dbsourceTransaction.RollBackTransaction();
                }
                dbdestinationTransaction.RollBackTransaction();
                // The original exception is rethrown after rollback, so callers receive
                // cancellation and conflict exceptions unchanged.
                throw;
            }
        }

        /// <summary>
        /// Handles each configuration's PreImportAction against the destination: IgnoreEntities
        /// only advances progress, DeleteAllLocalEntities marks every destination entity of that
        /// type deleted and saves it, and any other value throws, which makes Import roll back.
        /// Progress advances once per handled configuration, matching the count given to
        /// StartedPreImportActions.
        /// </summary>
        private void runPreImportActions(Database sourceDatabase, Database destinationDatabase, List<ImportConfigurationEntity> importConfigurations, ImportProgressHandler importProgressHandler)
        {
			importProgressHandler.StartedPreImportActions(importConfigurations.Count);
			foreach (ImportConfigurationEntity importConfig in importConfigurations)
            {
				try
				{
                    // Calculators of the entity type are off during the bulk change and are
                    // switched back on in the finally block, even when a save fails or the
                    // unknown-action exception is thrown.
                    importConfig.EntityTypeDAC.BusinessObjectMetaData.DeActivateCalculators();

					switch (importConfig.PreImportAction)
					{
						case PreImportActionEnum.IgnoreEntities: // 0
							// Progress Counter just to make it look nice.
							importProgressHandler.UpdateProgressPreImportActions();
							break;
						case PreImportActionEnum.DeleteAllLocalEntities: // 1

							// Delete Metadata and local Entities
							foreach (AbstractBusinessObject deleteEntity in importConfig.EntityTypeDAC.FindAllUntyped(destinationDatabase))
							{
								deleteEntity.Delete();
								// The database is assigned before saving so that the deletion goes
								// through the destination transaction.
								deleteEntity.Database = destinationDatabase;
                                DatabaseManager.Instance.Save(deleteEntity, false);
							}

							// Progress Counter just to make it look nice.
							importProgressHandler.UpdateProgressPreImportActions();
							break;
						default:
							throw new Exception("Unknown PreImportAction with id " + importConfig.PreImportAction);
					}
				}
				finally
                {
                    importConfig.EntityTypeDAC.BusinessObjectMetaData.ActivateCalculators();
                }
				
            }
        }

        /// <summary>
        /// Collects destination entities whose IDs appear in source tombstones, for configurations
        /// that use tombstones only; IDs without a destination entity are skipped.
        /// </summary>
        private void runTombstoneActions(Database sourceDatabase, Database destinationDatabase, List<ImportConfigurationEntity> importConfigurations, ImportProgressHandler importProgressHandler)
        {
            List<AbstractBusinessObject> tombstoneReceivedAbstractEntities = new List<AbstractBusinessObject>();
            foreach (ImportConfigurationEntity importConfig in importConfigurations)
            {
				if (importConfig.UseTombstoneEntities)
				{
					foreach (TombstoneEntity tombStoneEntity in TombstoneDAC.Instance.FindByEntityTypeID(sourceDatabase, importConfig.EntityTypeID))
					{											
						AbstractBusinessObject businessObject = importConfig.EntityTypeDAC.FindUntypedBySinglePrimaryKey(destinationDatabase, tombStoneEntity.EntityID);
						if (businessObject != null)
						{
							tombstoneReceivedAbstractEntities.Add(businessObject);
						}
					}
				}				
            }

			// With a BeforeDelete handler each entity is counted twice, once for the save pass and
			// once for the delete pass; e.g. 3 entities give a total of 6, and 3 without a
			// handler.
			importProgressHandler.StartedTombstoneActions((BeforeDelete != null ? (tombstoneReceivedAbstractEntities.Count * 2) : tombstoneReceivedAbstractEntities.Count));
			if (BeforeDelete != null)
			{
				BeforeDeleteEventArgs e1 = new BeforeDeleteEventArgs(this._importActionInformation, tombstoneReceivedAbstractEntities);
				OnBeforeDelete(e1);
				// Cancelling throws, which rolls back both transactions in Import before anything
				// is deleted.
				if (e1.Cancel)
				{
					throw new Exceptions.ImportCancelledException();
				}
				else
				{
					// Deactivate Calculators
					foreach (AbstractBusinessObject entity in tombstoneReceivedAbstractEntities)
					{
						try
						{
							// The DAC is looked up from the entity's runtime type because the list
							// mixes entity types from several configurations.
							DatabaseManager.Instance.GetDACByType(entity.GetType()).BusinessObjectMetaData.DeActivateCalculators();

							// Database of abstractEntity is set to source db and saved there, we need to call this method only to avoid to switch to the destinationDb and switch back in a merge
							entity.Database = destinationDatabase;
                            // This save, made before deletion, writes the entity to the
                            // destination after the BeforeDelete handlers have seen it.
                            DatabaseManager.Instance.Save(entity, false);

							// Progress Counter just to make it look nice.
							importProgressHandler.UpdateProgressTombstoneActions();
						}
						finally
						{
							// Activate calculators regardless of an exception has or has not occured.
                            DatabaseManager.Instance.GetDACByType(entity.GetType()).BusinessObjectMetaData.ActivateCalculators();
						}
					}
				}
			}

			// Even if the event is not handled everything will be deleted
			foreach (AbstractBusinessObject entity in tombstoneReceivedAbstractEntities)
			{
				// Delete Entity
				entity.Delete();
				entity.Database = destinationDatabase;
                DatabaseManager.Instance.Save(entity, false);

				// Progress Counter just to make it look nice.
				importProgressHandler.UpdateProgressTombstoneActions();
			}
        }

        /// <summary>
        /// Reads the source entities matching each configuration's evaluated WHERE clause and JOIN
        /// statement, and decides per entity from change tracking whether to write it to the
        /// destination.
        /// </summary>
        private void runImportActions(Database sourceDatabase, Database destinationDatabase, List<ImportConfigurationEntity> importConfigurations, VelocityManager velocityManager, ImportProgressHandler importProgressHandler)
        {
			importProgressHandler.StartedImportActions(importConfigurations.Count);
			foreach (ImportConfigurationEntity importConfig in importConfigurations)
            {
				try
				{
                    importConfig.EntityTypeDAC.BusinessObjectMetaData.DeActivateCalculators();

                    // Templates in the configured WHERE and JOIN text are resolved by the velocity
                    // manager chosen in Import before the finder is built.
                    WhereFinder whereFinder = new WhereFinder(velocityManager.Evaluate(importConfig.SqlWhereClause), velocityManager.Evaluate(importConfig.SqlJoinStatement), false);
					IList abstractEntities = importConfig.EntityTypeDAC.FindUntyped(sourceDatabase, whereFinder);
					// Gives the progress handler the number of entities this configuration will
					// step through.
					importProgressHandler.UpdateProgressImportActionsConfiguration(abstractEntities.Count);
					foreach (AbstractBusinessObject sourceEntity in abstractEntities)
					{
						bool doImport = false;
						// The primary key is cast to Guid, so an entity type with a different key
						// type throws here.
						ChangeTrackingEntity localChangeTracking = ChangeTrackingDAC.Instance.FindByEntityIDAndTypeUnique(destinationDatabase, (Guid)sourceEntity.PrimaryKey, importConfig.EntityTypeID);
						ChangeTrackingEntity tmpSourceChangeTracking = ChangeTrackingDAC.Instance.FindByAbstractBusinessObject(sourceDatabase, sourceEntity);
						// A source entity without change tracking gets a record created and saved
						// in the source transaction, so that its hashes can be compared.
						if (tmpSourceChangeTracking == null)
						{
							tmpSourceChangeTracking = EntityManager.CreateMetadata(sourceDatabase, sourceEntity);
							tmpSourceChangeTracking.Save(sourceDatabase);
						}

						// Worked cases: no local tracking means import; equal EntityHash values
						// skip the entity; with different hashes, local A and source B with source
						// LastSyncHash A means only the source changed and it is imported, while
						// LastSyncHash C means both sides changed and the ImportRule decides.
						if (localChangeTracking == null ||  // if the entity doesn't exist in the destination database it is imported in any case,
							(localChangeTracking.EntityHash != tmpSourceChangeTracking.EntityHash))		// otherwise only if the entity hashes differ

						{
                            if (localChangeTracking == null || tmpSourceChangeTracking.LastSyncHash == localChangeTracking.EntityHash)
                            {
                                // The local entity is new or unchanged since the last synchronization.
                                doImport = true;
                            }
                            else
                            {
                                // An ImportRule value without a case leaves doImport false, so the
                                // entity is skipped.
                                switch (importConfig.ImportRule)
                                {
                                    case ImportRuleEnum.SourceImportsAlways:
                                        doImport = true;
                                        break;
                                    case ImportRuleEnum.DestinationImportsAlways:
                                        doImport = false;
                                        break;
                                    case ImportRuleEnum.UserImports:
                                        ConflictEventArgs e2 = new ConflictEventArgs(this._importActionInformation, sourceEntity, localChangeTracking.Entity);
                                        // A UserImports conflict with no Conflict subscriber
                                        // aborts the whole import.
                                        if (Conflict == null)
                                        {
                                            throw new Exceptions.ConflictHandlerMissingException();
                                        }
                                        else
                                        {
                                            OnConflict(e2);
                                            // The handler's choice is read before Cancel is
                                            // checked, and Cancel overrides it by aborting
                                            // everything.
                                            doImport = e2.ImportSourceEntity;
                                            if (e2.Cancel)
                                            {
                                                // Choose Overall Abortion
                                                throw new Exceptions.ImportCancelledException();
                                            }
                                        }
                                        break;
                                }
                            }
						}

						if (doImport)
						{
							// Set this flag to false because it doesn't matter if the entity has changed locally 
							// (as long as no conflict solution is choosen it should be resolved automatically in some ways)
							tmpSourceChangeTracking.LocallyChanged = false;

                            // Both flags stay false when the entity type has no handler, so such
                            // entities are always written and never collected for post-import.
                            bool included = false;
							bool cancelImport = false;
                            if (this._importHandlerDictionary.ContainsKey(importConfig.EntityTypeID))
							{
								// The handler decides per entity whether to skip writing it and
								// whether to collect it for the post-import pass.
								PreImportEventArgs preImportEventArgs = this._importHandlerDictionary[importConfig.EntityTypeID].RaisePreImport(sourceEntity);
								included = preImportEventArgs.IsIncludedInPostImportEvent;
                                cancelImport = preImportEventArgs.CancelImportOfThisEntity;
							}
                            if (!cancelImport)
							{
								if (localChangeTracking != null)
								{
                                    // For an existing entity, the destination copy is merged with
                                    // the source values using both change-tracking records, then
                                    // saved through the destination transaction.
                                    EntityManager.Update(localChangeTracking.Entity, localChangeTracking, sourceEntity, tmpSourceChangeTracking);
									localChangeTracking.Entity.Database = destinationDatabase;
                                    DatabaseManager.Instance.Save(localChangeTracking.Entity, false);
								}
								else
								{
									try
									{
                                        // A new entity is inserted into the destination through
                                        // the configuration's DAC.
                                        EntityManager.SaveToSpecifiedDatabase(sourceEntity, destinationDatabase, importConfig.EntityTypeDAC);
                                    }
									catch (Exception ex)
									{
                                        // A primary key violation for an entity that already exists is ignored.
                                        AbstractBusinessObject checkDestinationBO = DatabaseManager.Instance.GetDACByType(sourceEntity.GetType()).FindUntypedBySinglePrimaryKey(sourceEntity.PrimaryKey);
                                        // The failure is tolerated only when the message contains
                                        // "PK_" and the entity is found by its primary key; the
                                        // entity is then left out of post-import, and any other
                                        // failure is rethrown.
                                        if (ex.Message.Contains("PK_") && checkDestinationBO != null)
                                        {
                                            included = false; // No post import event for this entity
                                        }
                                        else
                                        {
                                            throw ex;
                                        }
									}

									// Reload Change tracking as is was updated. Otherwise the ChangeTracking and velocity would be different.
									localChangeTracking = ChangeTrackingDAC.Instance.FindByAbstractBusinessObject(destinationDatabase, sourceEntity);
									// Copies the sync state from the source record, whose
									// LocallyChanged was just set to false, onto the freshly
									// loaded destination record.
									localChangeTracking.LastSyncHash = tmpSourceChangeTracking.LastSyncHash;
									localChangeTracking.LocallyChanged = tmpSourceChangeTracking.LocallyChanged;
                                    localChangeTracking.Save(destinationDatabase);
								}
							}

							// For an existing entity this check passes even when the handler
							// cancelled the write, so the unchanged destination entity is still
							// collected; the dictionary lookup below cannot miss because included
							// is true only after the handler was found.
							if (included && localChangeTracking != null)
							{
								// A new entity whose import the pre-import handler cancelled has
								// no change tracking and is not added.
								this._importHandlerDictionary[importConfig.EntityTypeID].PostImportEntities.Add(localChangeTracking.Entity);
							}
						}

						// Progress Counter just to make it look nice.
						importProgressHandler.UpdateProgressImportActionsEntity();
					}
				}
				finally
				{  // Activate calculators regardless of an exception has or has not occured.
                    importConfig.EntityTypeDAC.BusinessObjectMetaData.ActivateCalculators();
                }
            }
        }

        /// <summary>
        /// For each configuration that has a handler, raises PostImport with the entities collected
        /// during the import pass, then saves every entity in that list to the destination so that
        /// changes handlers made to them are stored. Progress advances once per configuration,
        /// whether or not a handler exists.
        /// </summary>
        private void runPostImportActions(Database sourceDatabase, Database destinationDatabase, List<ImportConfigurationEntity> importConfigurations, ImportProgressHandler importProgressHandler)
        {
			importProgressHandler.StartedPostImportActions(importConfigurations.Count);
			foreach (ImportConfigurationEntity importConfig in importConfigurations)
            {
				try
				{
                    importConfig.EntityTypeDAC.BusinessObjectMetaData.DeActivateCalculators();

					if (this._importHandlerDictionary.ContainsKey(importConfig.EntityTypeID))
					{
						ImportHandler importHandler = this._importHandlerDictionary[importConfig.EntityTypeID];
						importHandler.RaisePostImport();

						foreach (AbstractBusinessObject importedEntity in importHandler.PostImportEntities)
						{
							// Database of abstractEntity is set to source db and saved there, we need to call this method only to avoid to switch to the destinationDb and switch back in a merge
							importedEntity.Database = destinationDatabase;
                            DatabaseManager.Instance.Save(importedEntity, false);
						}
					}

					// Progress Counter just to make it look nice.
					importProgressHandler.UpdateProgressPostImportActions();
				}
				finally
				{
					// Activate calculators regardless of an exception has or has not occured.
                    importConfig.EntityTypeDAC.BusinessObjectMetaData.ActivateCalculators();
                }
            }
        }

        #endregion
    }
}
