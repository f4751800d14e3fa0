/*
 * A TestExecutedEntity that is only held in memory while standard values are computed. Its Save
 * throws InvalidOperationException, so no save call can persist it.
 */
using System;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Custom.StandardValue
{
    /// <summary>
    /// Temporary TestExecutedEntity for calcuating SensometerStandardValues
    /// </summary>
    public class StandardValueTestExecutedEntity : TestExecutedEntity
    {
        public override void Save()
        {
            throw new InvalidOperationException("TestExecuted must not be saved because it is only a temporary test executed!");
        }
    }
}
