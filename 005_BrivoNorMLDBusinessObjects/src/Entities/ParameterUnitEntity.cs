/*
 * Declares a serializable entity whose constructors each pass their arguments unchanged to
 * ParameterUnitEntityBase, so all construction and data behaviour lives in that base class.
 */
using System;
using BrivoNor.MLD.BusinessObjects.Entities.Base;
using BrivoNor.Datenbank;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
    [Serializable]
    public class ParameterUnitEntity : ParameterUnitEntityBase
    {
        #region Constructor
        public ParameterUnitEntity()
            : base()
        {

        }
        public ParameterUnitEntity(Database database)
            : base(database)
        {

        }

        public ParameterUnitEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {

        }

        public ParameterUnitEntity(Database database, System.Int16 parameterUnitID, System.String name)
            : base(database, parameterUnitID, name)
        {

        }

        /// <summary>
        /// Same as the Int16 ID and name overload, plus the loadingFromDatabase flag, whose effect
        /// is decided by the base.
        /// </summary>
        public ParameterUnitEntity(bool loadingFromDatabase, Database database, System.Int16 parameterUnitID, System.String name)
            : base(loadingFromDatabase, database, parameterUnitID, name)
        {

        }

        /// <summary>
        /// Builds from an MldBaseEntity; the base constructor decides what is copied.
        /// </summary>
        public ParameterUnitEntity(MldBaseEntity _parameterUnit)
            : base(_parameterUnit)
        {

        }


        #endregion
    }
}
