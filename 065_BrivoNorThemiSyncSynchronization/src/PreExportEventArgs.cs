/*
 * Gives PreExport handlers the entity about to be exported and whether it was changed locally,
 * both fixed at construction.
 */
using System;

using BrivoNor.Businessobjects;

namespace BrivoNor.ThemiSync.Synchronization
{
    public class PreExportEventArgs : EventArgs
    {
        
        /// <summary>
        /// The internal constructor means instances come from within this assembly, such as from
        /// ExportHandler.RaisePreExport.
        /// </summary>
        internal PreExportEventArgs(AbstractBusinessObject entity, bool entityIsLocallyChanged) {
            _entity = entity;
            _entityIsLocallyChanged = entityIsLocallyChanged;
        }


        private AbstractBusinessObject _entity;
        public AbstractBusinessObject Entity {
            get { return _entity; }
        }


        private bool _entityIsLocallyChanged;
        public bool EntityIsLocallyChanged {
            get { return _entityIsLocallyChanged; }
        }
    }
}
