/*
 * Carries the executed action picked in the bar graph to event handlers.
 */
using System;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Controls.DataGraph
{
    /// <summary>
    /// Die im Balkengraph gewählte ausgeführte Aktion.
    /// </summary>
    public class ExecutedActionSelectedEventArgs : EventArgs
    {
        public ExecutedActionSelectedEventArgs(ExecutedActionEntity executedActionEntity)
        {
            ExecutedActionEntity = executedActionEntity;
        }

        /// <summary>
        /// Set only by the constructor, so handlers cannot swap the entity.
        /// </summary>
        public ExecutedActionEntity ExecutedActionEntity { get; private set; }
    }
}
