using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
    /// <summary>
    /// Common base of the Trainingstimer entities (tables of the schema Trt). It adds nothing to
    /// BelmeVioBaseEntity, so every Trt entity gets its logging, security check and table
    /// definition refresh on Save.
    /// </summary>
    [Serializable]
    public class TrtBaseEntity : BelmeVioBaseEntity
    {
        public TrtBaseEntity()
            : base()
        {
        }

        public TrtBaseEntity(Database database)
            : base(database)
        {
        }

        public TrtBaseEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        public TrtBaseEntity(BelmeVioBaseEntityBase _trtBase)
            : base(_trtBase)
        {
        }
    }
}
