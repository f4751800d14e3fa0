using System;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
    /// <summary>
    /// Zugriff auf die Normwerte (StandardValueDAC), über den die Normwerte je Gruppe gelesen und ersetzt werden.
    /// </summary>
    public interface IStandardValueDAC
    {
        IEnumerable<StandardValueEntity> FindByActionIDAndGroupID(Guid actionID, Guid groupID);
        void DeleteAndSaveAllForGroupID(Database dbSession, Guid groupID);
    }
}
