using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;

namespace BrivoNor.ThemiSync.Synchronization
{
    /// <summary>
    /// Carries the imported entities that PreImport handlers marked for post processing; they are
    /// saved again after the handlers ran.
    /// </summary>
    public class PostImportEventArgs : EventArgs
    {
        private List<AbstractBusinessObject> _entities;

        internal PostImportEventArgs(List<AbstractBusinessObject> entities)
        {
            _entities = entities;
        }

        public List<AbstractBusinessObject> Entities
        {
            get { return _entities; }
        }
    }
}
