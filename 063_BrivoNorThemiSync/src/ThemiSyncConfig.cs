/*
 * Validates and wires up the data-access objects that take part in synchronization, keeping the
 * result in process-wide static state. Initialize keeps only the entries whose metadata marks them
 * for synchronization and rejects any whose primary key is not exactly one Guid. It then hands the
 * kept list to the entity-type singleton and hooks a before-save handler that updates metadata.
 * Sequence-update events from the singleton are relayed through this class's own static event. The
 * IsInitialized flag is set only after every step succeeds, and the export and import Start
 * methods check it before doing any work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.ThemiSync.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Custom;

namespace BrivoNor.ThemiSync
{
    public static class ThemiSyncConfig
    {
        /// <summary>
        /// Static event, so subscribers stay attached for the lifetime of the process unless they
        /// remove themselves; nothing here clears it.
        /// </summary>
        public static event EventHandler<ResolutionSequenceNumberUpdateEventArgs> AfterResolutionSequenceUpdate;

        /// <summary>
        /// Set only at the very end of Initialize, so an exception in any validation or setup step
        /// leaves it false; nothing resets it to false.
        /// </summary>
        private static bool _isInitialized = false;
        public static bool IsInitialized
        {
            get { return _isInitialized; }
        }

        /// <summary>
        /// Entries not marked for synchronization are skipped without any key check. Example: given
        /// three entries where only one is marked and has a single Guid key, the kept list has one
        /// element.
        /// </summary>
        public static void Initialize(Database database, List<IBusinessObjectDAC> iBusinessObjectDACLst)
        {
            //Collect all synchronizable entites
            List<IBusinessObjectDAC> iSyncBusinessObjectDACLst = new List<IBusinessObjectDAC>();
            foreach (IBusinessObjectDAC iBusinessObjectDAC in iBusinessObjectDACLst)
            {
                if (iBusinessObjectDAC.BusinessObjectMetaData.LastTypeSpecificMetaData.IsUsedForSynchronization)
                {
                    //Currently ThemiSync supports only objects with exactly one primary key of type "Guid"
                    if (iBusinessObjectDAC.BusinessObjectMetaData.PrimaryKeys.Count == 0)
                        throw new ConfigurationException("ThemiSync doesn't support synchronization of entity types with no primary keys.");
                    if (iBusinessObjectDAC.BusinessObjectMetaData.PrimaryKeys.Count > 1)
                        throw new ConfigurationException("ThemiSync doesn't support synchronization of entity types with multiple primary keys.");
                    // Reached only with exactly one key, so index 0 exists.
                    if (iBusinessObjectDAC.BusinessObjectMetaData.PrimaryKeys[0].Type != typeof(Guid))
                        throw new ConfigurationException("ThemiSync doesn't support synchronization of entity types with a primary key different to a unique identifier.");

                    iSyncBusinessObjectDACLst.Add(iBusinessObjectDAC);
                }
            }
            // An empty input list, or one with no marked entries, ends here before any shared
            // state is changed.
            if (iSyncBusinessObjectDACLst.Count <= 0)
                throw new ConfigurationException("No synchronizable Entitytype found!");

            // From here on the singleton's state is changed; an exception in a later step leaves
            // it partly set up while IsInitialized stays false.
            EntityTypeDAC.Instance.AllSynchronizeableBusinessObjectDACs = iSyncBusinessObjectDACLst;
            // Any earlier subscription is removed first, so a second Initialize forwards each
            // sequence update once.
            EntityTypeDAC.Instance.AfterResolutionSequenceUpdate -= new EventHandler<ResolutionSequenceNumberUpdateEventArgs>(Instance_AfterResolutionSequenceUpdate);
            EntityTypeDAC.Instance.AfterResolutionSequenceUpdate += new EventHandler<ResolutionSequenceNumberUpdateEventArgs>(Instance_AfterResolutionSequenceUpdate);
            EntityTypeDAC.Instance.InitializeEntityTypes(database, iSyncBusinessObjectDACLst);

            // Metadata is updated before every save of a synchronizable object; calling Initialize
            // twice attaches this handler only once.
            foreach (IBusinessObjectDAC iBusinessObjectDAC in iSyncBusinessObjectDACLst)
            {
                iBusinessObjectDAC.BeforeSave -= new EventHandler<AbstractBusinessObjectsEventArgs>(EntityManager.UpdateMetaData);
                iBusinessObjectDAC.BeforeSave += new EventHandler<AbstractBusinessObjectsEventArgs>(EntityManager.UpdateMetaData);
            }

            _isInitialized = true;
        }

        /// <summary>
        /// Relays the singleton's event with the original sender, so subscribers see the
        /// entity-type singleton as sender rather than this static class.
        /// </summary>
        private static void Instance_AfterResolutionSequenceUpdate(object sender, ResolutionSequenceNumberUpdateEventArgs e)
        {
            if (AfterResolutionSequenceUpdate != null)
                AfterResolutionSequenceUpdate(sender, e);
        }
    }
}
