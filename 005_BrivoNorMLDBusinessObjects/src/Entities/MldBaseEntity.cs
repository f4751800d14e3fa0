using System;
using BrivoNor.MLD.BusinessObjects.Entities.Base;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
    /// <summary>
    /// Serializing this record requires MldBaseEntityBase to be marked serializable as well.
    /// </summary>
    [Serializable]
    public class MldBaseEntity : MldBaseEntityBase
    {
        #region Constructor
        public MldBaseEntity()
            : base()
        {

        }
        public MldBaseEntity(Database database)
            : base(database)
        {

        }

        public MldBaseEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {

        }

        /// <summary>
        /// Takes a BelmeVioBaseEntity, the type from the core library; the base constructor decides
        /// what is copied.
        /// </summary>
        public MldBaseEntity(BelmeVioBaseEntity _mldBase)
            : base(_mldBase)
        {

        }

        #endregion
    }
}
