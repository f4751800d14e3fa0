/*
 * Carries the test picked in the reference-jump dialog to OnTestExecutedChoosen handlers.
 */
using System;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Controls.Measurement
{
    /// <summary>
    /// Der gewählte ausgeführte Test.
    /// </summary>
    public class ChooseTestExecutedEventArgs : EventArgs
    {
        public ChooseTestExecutedEventArgs(TestExecutedEntity testExecuted)
        {
            ChoosenTestExecutedEntity = testExecuted;
        }

        /// <summary>
        /// The private setter fixes the entity at construction.
        /// </summary>
        public TestExecutedEntity ChoosenTestExecutedEntity { get; private set; }
    }
}
