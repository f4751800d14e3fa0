using System;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.Info;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using System.Drawing;
using BrivoNor.ThemiSys.BusinessObjects.Properties;
namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
#if !COMPACT
 [Serializable]
#endif
public class CfgGroupCfgUserFileSystemObjectEntity : BrivoNor.ThemiSys.BusinessObjects.Entities.Base.CfgGroupCfgUserFileSystemObjectEntityBase
{
  public CfgGroupCfgUserFileSystemObjectEntity():base(){}

  public CfgGroupCfgUserFileSystemObjectEntity(Database database):base(database){}

  public CfgGroupCfgUserFileSystemObjectEntity(bool loadingFromDatabase, Database database):base(loadingFromDatabase, database){}
  
  public CfgGroupCfgUserFileSystemObjectEntity(Database database, System.Guid cfgGroupCfgUserFileSystemObjectID, System.Nullable<System.Guid> cfgGroupID, System.Nullable<System.Guid> cfgUserID, System.Guid fileSystemObjectID, bool isReadAllowed, bool isNewAllowed, bool isChangeAllowed, bool isDeleteAllowed, bool isCreatorRight, bool isChangingRightsAllowed, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID):base(database, cfgGroupCfgUserFileSystemObjectID, cfgGroupID, cfgUserID, fileSystemObjectID, isReadAllowed, isNewAllowed, isChangeAllowed, isDeleteAllowed, isCreatorRight, isChangingRightsAllowed, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID){} 
  
  public CfgGroupCfgUserFileSystemObjectEntity(bool loadingFromDatabase, Database database, System.Guid cfgGroupCfgUserFileSystemObjectID, System.Nullable<System.Guid> cfgGroupID, System.Nullable<System.Guid> cfgUserID, System.Guid fileSystemObjectID, bool isReadAllowed, bool isNewAllowed, bool isChangeAllowed, bool isDeleteAllowed, bool isCreatorRight, bool isChangingRightsAllowed, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID):base(loadingFromDatabase, database, cfgGroupCfgUserFileSystemObjectID, cfgGroupID, cfgUserID, fileSystemObjectID, isReadAllowed, isNewAllowed, isChangeAllowed, isDeleteAllowed, isCreatorRight, isChangingRightsAllowed, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) {}

  public CfgGroupCfgUserFileSystemObjectEntity(BrivoNor.ThemiSys.BusinessObjects.Entities.Base.CfgGroupCfgUserFileSystemObjectEntityBase _cfgGroupCfgUserFileSystemObject)
   : base(_cfgGroupCfgUserFileSystemObject)
  {
  }

  public override void Save()
  {
   if (CfgGroupObj != null && CfgUserObj != null)
    throw new System.Exception("Group and User must not be set at the same time!");
    
   if (CfgGroupObj == null && CfgUserObj == null && !IsCreatorRight || IsCreatorRight && (CfgGroupObj != null || CfgUserObj != null))
    throw new System.Exception("When there is no Group and no User set, then the IsCreatorRight must be true!");
    
   if (IsCreatorRight && (CfgGroupObj == null && CfgUserObj != null || CfgGroupObj != null && CfgUserObj == null))
    throw new System.Exception("When a Group or a User has been set, then the IsCreatorRight must be false!");
    
   if (!IsChangingRightsAllowed && !IsReadAllowed && !IsNewAllowed && !IsChangeAllowed && !IsDeleteAllowed)
    throw new System.Exception("Bitte setzen sie mindestens 1 Berechtigung! (Lesen, Neu, Schreiben, Ändern, Löschen, Berechtigungen ändern!");
    
   base.Save();
  }

#region modified property accessors
  public override CfgGroupEntity CfgGroupObj
  {
   get
   {
    Database database = Database;
    
    try
    {
     Database = GlobalDBEnvironment.Instance[0].Database;
     return base.CfgGroupObj;   
    }
    finally
    {
     Database = database;
    }
   }
   
   set
   {
    base.CfgGroupObj = value;
   }
  }
  
  public override CfgUserEntity CfgUserObj
  {
   get
   {
    Database database = Database;
    
    try
    {
     Database = GlobalDBEnvironment.Instance[0].Database;
     return base.CfgUserObj;   
    }
    finally
    {
     Database = database;
    }
   }
   
   set
   {
    base.CfgUserObj = value;
   }
  }
#endregion
  
#region weitere Felder, die nicht in der Datenbank gemappt sind, zur Contentanzeige in der Liste der Zugriffsrechte auf der Webui
  public string GroupUserCreatorName
  {
   get
   {
    if (CfgGroupObj != null)
     return CfgGroupObj.Name;
     
    if (CfgUserObj != null)
     return CfgUserObj.UserFullLastFirstName;
     
    return IsCreatorRight ? "Ersteller" : "";
   }
  }
  
  public string AccessRightType
  {
   get
   {
    if (CfgGroupObj != null)
     return "Gruppe";
     
    if (CfgUserObj != null)
     return "Benutzer";
     
    return IsCreatorRight ? "Ersteller" : "";
   }
  }
  
  public System.Drawing.Image AccessRightTypeImage
  {
   get
   {
    if (CfgGroupObj != null)
     return Resources.Group;
     
    if (CfgUserObj != null)
     return Resources.User;
     
    return IsCreatorRight ? Resources.Creator.ToBitmap() : null;
   }
  }
#endregion
}
}
#if !COMPACT
namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
 public static class DmsBaseEntityInfo
 {
  public static readonly string[] PropertiesList = new string[]
  {
  };
  
  public static string CLASSNAME
  {
   get
   {
    return DatabaseManager.Instance.GetDAC<BrivoNor.ThemiSys.BusinessObjects.Entities.DmsBaseEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
   }
  }
 }
}
#endif
