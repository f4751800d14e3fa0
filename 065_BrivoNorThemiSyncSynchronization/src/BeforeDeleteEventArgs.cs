using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;

namespace BrivoNor.ThemiSync.Synchronization
{
    /// <summary>
    /// Raised once with all local entities that are about to be deleted because of tombstones from
    /// the source. Handlers may change the entities (they are saved before deletion) or cancel the
    /// import.
    /// </summary>
    public class BeforeDeleteEventArgs : CancelEventArgs
    {
        private ImportActionInformation _importActionInformation;
        private List<AbstractBusinessObject> _entities;

        public BeforeDeleteEventArgs(ImportActionInformation importActionInformation, List<AbstractBusinessObject> entities)
        {
            _importActionInformation = importActionInformation;
            _entities = entities;
        }

        public ImportActionInformation ImportActionInformation
        {
            get { return _importActionInformation; }
        }

        public List<AbstractBusinessObject> Entities
        {
            get { return _entities; }
        }
    }
}
