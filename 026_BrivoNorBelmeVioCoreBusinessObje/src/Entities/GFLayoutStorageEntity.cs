/*
 * Concrete entity for GFLayoutStorage rows. Its constructors only forward to the base class, and
 * IDName builds a display string by looking up the same key through three other DACs.
 */
using System;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
    /// <summary>
    /// GFLayoutStorageEntity (extends the base class GFLayoutStorageEntityBase)
    /// </summary>
    [Serializable]
    public class GFLayoutStorageEntity : GFLayoutStorageEntityBase
    {
        #region Constructors
        public GFLayoutStorageEntity()
            : base()
        {
        }

        public GFLayoutStorageEntity(Database database)
            : base(database)
        {
        }

        public GFLayoutStorageEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
        }

        public GFLayoutStorageEntity(Database database, System.Guid gFLayoutStorageID, string entityType)
            : base(database, gFLayoutStorageID, entityType)
        {
        }

        public GFLayoutStorageEntity(bool loadingFromDatabase, Database database, System.Guid gFLayoutStorageID, string entityType)
            : base(loadingFromDatabase, database, gFLayoutStorageID, entityType)
        {
        }

        public GFLayoutStorageEntity(BelmeVioBaseEntity _gFLayoutStorage)
            : base(_gFLayoutStorage)
        {
        }
        #endregion
        /// <summary>
        /// Get a string that identifies the object
        /// </summary>
        public virtual String IDName
        {
            get {
                // The lookup runs only for objects of exactly this type, and a subclass gets ""
                // unless it overrides IDName. The key is tried in GFDefaultLayoutStorageDAC, then
                // CfgGroupDAC, then CfgUserDAC, and the first match's IDName is returned. Each
                // read can therefore run up to three queries, and if none of them matches, the
                // result is "".
                if (this.GetType() == typeof(GFLayoutStorageEntity))
                {
                    GFLayoutStorageEntity _instance = GFDefaultLayoutStorageDAC.Instance.FindByPrimaryKey(Database, GFLayoutStorageID);
                    if (_instance == null)
                    {
                        _instance = CfgGroupDAC.Instance.FindByPrimaryKey(Database, GFLayoutStorageID);
                    }
                    if (_instance == null)
                    {
                        _instance = CfgUserDAC.Instance.FindByPrimaryKey(Database, GFLayoutStorageID);
                    }
                    if (_instance != null)
                    {
                        return _instance.IDName;
                    }
                }
                return "";
            }
        }
    }
}
