/*
 * Carries the executed action picked in the reference-jump dialog to OnExecutedActionChoosen
 * handlers.
 */
using System;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Controls.Measurement
{
    /// <summary>
    /// Die gewählte ausgeführte Aktion.
    /// </summary>
    public class ChooseExecutedActionEventArgs : EventArgs
    {
        public ChooseExecutedActionEventArgs(ExecutedActionEntity executedAction)
        {
            ChoosenExecutedActionEntity = executedAction;
        }

        /// <summary>
        /// The private setter fixes the entity at construction.
        /// </summary>
        public ExecutedActionEntity ChoosenExecutedActionEntity { get; private set; }
    }
}
