using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;

namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
    [Serializable]
    public class DmsBaseEntity : DmsBaseEntityBase
    {
        public DmsBaseEntity(){}
        public DmsBaseEntity(Database database) : base(database){}
        public DmsBaseEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
        {}
        /// <summary>
        /// This constructor only initializes the base class.
        /// If needed in derived classes the remaining proeprties need to
        /// be initialized.
        /// </summary>
        public DmsBaseEntity(BelmeVioBaseEntity _dmsBase) : base(_dmsBase){}

        #region Database relevant methods
        /// <summary>
        /// If the Database object passed to the constructor is not a database which
        /// is connected to the Dms datapool, the database is automatically switched to the master pool
        /// </summary>
        protected override Database getDatabaseForCoreTables(Database dbSession)
        {
            // Only a session from the same environment as the global database is passed on; any
            // other session is replaced by the global database.
            if (dbSession.Dbenvironment == GlobalDBEnvironment.Instance.Database.Dbenvironment)
            {
                return base.getDatabaseForCoreTables(dbSession);
            }
            else
            {
                return GlobalDBEnvironment.Instance.Database;
            }
        }

        /// <summary>
        /// Derived classes set propertyFound to true to answer a property before the normal lookup;
        /// the default answers nothing.
        /// </summary>
        protected virtual object GetPropertyValueForMetaData(string propertyName, out bool propertyFound)
        {
            propertyFound = false;
            return null;
        }

        public override object GetPropertyValue(string propertyName)
        {
            bool propertyFound = false;
            // A found value is returned even when it is null, so a null here does not fall back to
            // the base lookup.
            object value = GetPropertyValueForMetaData(propertyName, out propertyFound);

            if (propertyFound)
                return value;
            else
                return base.GetPropertyValue(propertyName);
        }

        #endregion
    }
}
