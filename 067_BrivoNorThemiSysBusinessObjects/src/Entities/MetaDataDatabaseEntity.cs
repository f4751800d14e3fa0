/*
 * Concrete MetaDataDatabase entity: it adds no fields, forwards each constructor to
 * MetaDataDatabaseEntityBase, and overrides Save so that a missing title falls back to the name.
 */
using System;

using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.Info;

using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using Datenbank = BrivoNor.Datenbank;


namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
  [Serializable]
  public class MetaDataDatabaseEntity : MetaDataDatabaseEntityBase
  {
    #region -  Constructors  -

    public MetaDataDatabaseEntity() { }
    public MetaDataDatabaseEntity(Datenbank.Database database) : base(database) { }
    public MetaDataDatabaseEntity(Boolean loadingFromDatabase, Datenbank.Database database) : base(loadingFromDatabase, database) { }

    public MetaDataDatabaseEntity(Datenbank.Database database, Guid metaDataDatabaseID, String name, String title, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(database, metaDataDatabaseID, name, title, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) { }
    public MetaDataDatabaseEntity(Boolean loadingFromDatabase, Datenbank.Database database, Guid metaDataDatabaseID, String name, String title, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(loadingFromDatabase, database, metaDataDatabaseID, name, title, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) { }
    public MetaDataDatabaseEntity(DmsBaseEntity _metaDataDatabase): base(_metaDataDatabase) { }

    #endregion
    
    public override void Save()
    {

      // Runs before base.Save, so the filled-in title is the one that is saved. For example, Name
      // "Archive" with Title "" saves Title "Archive"; the copy always fits, because both
      // properties share the 200-character limit.
      if (String.IsNullOrEmpty(this.Title))
      {
        this.Title = this.Name;
      }
      base.Save();
    }

  }
}
