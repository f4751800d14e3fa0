/*
 * Passes the executed test chosen from a test series to event handlers; the entity is set once in
 * the constructor and exposed read-only.
 */
using System;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Controls.LoadedJump
{
    /// <summary>
    /// Der gewählte ausgeführte Test einer Testreihe.
    /// </summary>
    public class ChooseTestSuiteEventArgs : EventArgs
    {
        public ChooseTestSuiteEventArgs(TestExecutedEntity testExecutedEntity)
        {
            TestExecutedEntity = testExecutedEntity;
        }

        public TestExecutedEntity TestExecutedEntity { get; private set; }
    }
}
