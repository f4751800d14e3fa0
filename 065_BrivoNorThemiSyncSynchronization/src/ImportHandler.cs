/*
 * Lets callers hook into the import of one entity type. ImportAction calls RaisePreImport for each
 * source entity it is about to write, reads the skip and collect flags from the returned arguments
 * and adds collected entities to PostImportEntities. It later calls RaisePostImport, which hands
 * that same list to PostImport subscribers. Without subscribers, both raise methods return
 * arguments that no handler has changed.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;

namespace BrivoNor.ThemiSync.Synchronization
{
    public class ImportHandler
    {
        public event EventHandler<PreImportEventArgs> PreImport;
        public event EventHandler<PostImportEventArgs> PostImport;

        protected void OnPreImport(PreImportEventArgs e)
        {
            if (PreImport != null)
            {
                PreImport(this, e);
            }
        }

        protected void OnPostImport(PostImportEventArgs e)
        {
            if (PostImport != null)
            {
                PostImport(this, e);
            }
        }

        internal PreImportEventArgs RaisePreImport(AbstractBusinessObject exportEntity)
        {
            PreImportEventArgs e = new PreImportEventArgs(exportEntity);
            OnPreImport(e);
            return e;
        }

        internal PostImportEventArgs RaisePostImport()
        {
            PostImportEventArgs e = new PostImportEventArgs(this._postImportEntities);
            OnPostImport(e);
            return e;
        }

        private List<AbstractBusinessObject> _postImportEntities = new List<AbstractBusinessObject>();

        internal List<AbstractBusinessObject> PostImportEntities { get { return _postImportEntities; } }

    }
}
