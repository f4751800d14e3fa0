using System;
using BrivoNor.Businessobjects;

namespace BrivoNor.ThemiSync.Synchronization
{
    /// <summary>
    /// Raised for each entity before it is imported. A handler may change the entity, skip its
    /// import, or ask for it to be handed to the PostImport event.
    /// </summary>
    public class PreImportEventArgs : EventArgs
    {
        private AbstractBusinessObject _entity;
        private bool _isIncludedInPostImportEvent;
        private bool _cancelImportOfThisEntity;

        internal PreImportEventArgs(AbstractBusinessObject entity)
        {
            _entity = entity;
        }

        public AbstractBusinessObject Entity
        {
            get { return _entity; }
        }

        public bool IsIncludedInPostImportEvent
        {
            get { return _isIncludedInPostImportEvent; }
            set { _isIncludedInPostImportEvent = value; }
        }

        public bool CancelImportOfThisEntity
        {
            get { return _cancelImportOfThisEntity; }
            set { _cancelImportOfThisEntity = value; }
        }
    }
}
