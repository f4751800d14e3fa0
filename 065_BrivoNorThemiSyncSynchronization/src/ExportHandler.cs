/*
 * Raises PreExport for an entity about to be exported, passing along the entity and whether it was
 * changed locally.
 */
using System;


using BrivoNor.Businessobjects;

namespace BrivoNor.ThemiSync.Synchronization
{
    public class ExportHandler
    {
        public event EventHandler<PreExportEventArgs> PreExport;

        protected void OnPreExport(PreExportEventArgs e) {
            if (PreExport != null)
                PreExport(this, e);
        }

        internal PreExportEventArgs RaisePreExport(AbstractBusinessObject exportEntity, bool entityIsLocallyChanged) {
            PreExportEventArgs args = new PreExportEventArgs(exportEntity, entityIsLocallyChanged);
            OnPreExport(args);
            // Handlers run synchronously, so this is the same instance every handler saw, returned
            // once all of them have run.
            return args;
        }
    }
}
