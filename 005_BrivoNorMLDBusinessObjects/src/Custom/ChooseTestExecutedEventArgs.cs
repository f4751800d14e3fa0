/*
 * Event arguments that carry one chosen TestExecutedEntity, which is set once in the constructor
 * and then exposed read-only.
 */
using System;

using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Custom
{
    public class ChooseTestExecutedEventArgs: EventArgs
    {
        private TestExecutedEntity _testExecutedEntity;

        public ChooseTestExecutedEventArgs(TestExecutedEntity testExecutedEntity)
        {
            _testExecutedEntity = testExecutedEntity;
        }

        /// <summary>
        /// There is no setter, so the chosen entity cannot be swapped after construction.
        /// </summary>
        public TestExecutedEntity ChoosenTestExecutedEntity
        {
            get { return _testExecutedEntity;  }
        }
    }
}
