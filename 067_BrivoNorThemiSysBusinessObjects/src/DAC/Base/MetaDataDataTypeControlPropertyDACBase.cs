using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Info;
namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base
{
/// <summary>
/// Base data access class for MetaDataDataTypeControlPropertyEntity. It maps each column of the
/// table to an entity and offers a finder for each column. Every finder has an overload that takes
/// no database and uses the default environment's database.
/// </summary>
public abstract class MetaDataDataTypeControlPropertyDACBase : BusinessObjectDAC<MetaDataDataTypeControlPropertyEntity>
{
  public MetaDataDataTypeControlPropertyDACBase(bool initializeLater) : base(initializeLater){}
    
  /// <summary>
  /// Builds an entity from the current reader row. The first constructor argument is true, which
  /// marks the entity as loaded from the database and not new. The column names must match the
  /// table's columns exactly. The order of the values must match the constructor's parameter order.
  /// </summary>
  protected override MetaDataDataTypeControlPropertyEntity createObject(IPReader ipr)
  {
   // PropertyName, PropertyTitle and PropertyValue are strings, and they are passed on just as the
   // reader returns them.
   return new MetaDataDataTypeControlPropertyEntity(true, ipr.Database
    , ipr.GetGuid("MetaDataDataTypeControlPropertyID")
    , ipr.GetGuid("MetaDataDataTypeID")
    , ipr.GetString("PropertyName")
    , ipr.GetString("PropertyTitle")
    , ipr.GetString("PropertyValue")
    , ipr.GetBool("ObjectIsDeleted")
    , ipr.GetDateTime("ObjectCreatedDateTime")
    , ipr.GetGuid("ObjectCreatedUserID")
    , ipr.GetDateTime("ObjectChangedDateTime")
    , ipr.GetGuid("ObjectChangedUserID")
   );
  }

#region FindByPrimaryKeyStuff
  /// Loads an instance of MetaDataDataTypeControlPropertyEntity from the database using the given MetaDataDataTypeControlPropertyID.
  /// No entry in the database for the given ID causes a FindByPrimaryKeyException
  /// <remarks>
  /// </remarks>
  /// <param name="metaDataDataTypeControlPropertyID">MetaDataDataTypeControlPropertyID</param>
  /// <returns>Instance of MetaDataDataTypeControlPropertyEntity</returns>
  public virtual MetaDataDataTypeControlPropertyEntity FindByMetaDataDataTypeControlPropertyID(System.Guid metaDataDataTypeControlPropertyID)
  {
   // Uses the default environment's database. A missing ID throws FindByPrimaryKeyException and
   // does not return null.
   return base.FindBySinglePrimaryKey(base.DefaultDBEnvironment.Database, metaDataDataTypeControlPropertyID);
  }
  
  /// Loads an instance of MetaDataDataTypeControlPropertyEntity from the database using the given MetaDataDataTypeControlPropertyID.
  /// No entry in the database for the given ID causes a FindByPrimaryKeyException
  /// <remarks>
  /// </remarks>
  /// <param name="metaDataDataTypeControlPropertyID">MetaDataDataTypeControlPropertyID</param>
  /// <returns>Instance of MetaDataDataTypeControlPropertyEntity</returns>
  public virtual MetaDataDataTypeControlPropertyEntity FindByMetaDataDataTypeControlPropertyID(BrivoNor.Datenbank.Database database, System.Guid metaDataDataTypeControlPropertyID)
  {
   // Looks up the ID in the given database, which can be one that has an open transaction.
   return base.FindBySinglePrimaryKey(database, metaDataDataTypeControlPropertyID);
  }
  
  /// Like FindByPrimaryKey(Database database, guid metaDataDataTypeControlPropertyID)
  public virtual MetaDataDataTypeControlPropertyEntity FindByPrimaryKey(Database database, System.Guid metaDataDataTypeControlPropertyID)
  {
   // Same lookup as FindByMetaDataDataTypeControlPropertyID with an explicit database.
   return base.FindBySinglePrimaryKey(database, metaDataDataTypeControlPropertyID);
  }
  
  /// Like FindByPrimaryKey(Database database, guid metaDataDataTypeControlPropertyID)
  public virtual MetaDataDataTypeControlPropertyEntity FindByPrimaryKey(System.Guid metaDataDataTypeControlPropertyID)
  {
   // Same lookup as FindByMetaDataDataTypeControlPropertyID on the default database.
   return base.FindBySinglePrimaryKey(base.DefaultDBEnvironment.Database, metaDataDataTypeControlPropertyID);
  }
#endregion
  
#region FindByIndex-Suche
  /// Loads all entries in the database under the given MetaDataDataTypeID.
  public virtual System.Collections.Generic.List<MetaDataDataTypeControlPropertyEntity> FindByMetaDataDataTypeID(System.Guid metaDataDataTypeID)
  {
   return FindByMetaDataDataTypeID(base.DefaultDBEnvironment.Database, metaDataDataTypeID);
  }
  
  /// Loads all entries in the database under the given MetaDataDataTypeID.
  public virtual System.Collections.Generic.List<MetaDataDataTypeControlPropertyEntity> FindByMetaDataDataTypeID(Database database, System.Guid metaDataDataTypeID)
  {
   // Returns a list of every row whose MetaDataDataTypeID matches. The list may hold zero or
   // several entries. This finder does not filter out rows with ObjectIsDeleted set.
   return base.FindByField(database, "MetaDataDataTypeID", metaDataDataTypeID);
  }
  
  /// Loads all entries in the database under the given PropertyName.
  public virtual System.Collections.Generic.List<MetaDataDataTypeControlPropertyEntity> FindByPropertyName(string propertyName)
  {
   return FindByPropertyName(base.DefaultDBEnvironment.Database, propertyName);
  }
  
  /// Loads all entries in the database under the given PropertyName.
  public virtual System.Collections.Generic.List<MetaDataDataTypeControlPropertyEntity> FindByPropertyName(Database database, string propertyName)
  {
   // The field name string must stay in step with the column name used in createObject.
   return base.FindByField(database, "PropertyName", propertyName);
  }
  
  /// Loads all entries in the database under the given PropertyTitle.
  public virtual System.Collections.Generic.List<MetaDataDataTypeControlPropertyEntity> FindByPropertyTitle(string propertyTitle)
  {
   return FindByPropertyTitle(base.DefaultDBEnvironment.Database, propertyTitle);
  }
  
  /// Loads all entries in the database under the given PropertyTitle.
  public virtual System.Collections.Generic.List<MetaDataDataTypeControlPropertyEntity> FindByPropertyTitle(Database database, string propertyTitle)
  {
   return base.FindByField(database, "PropertyTitle", propertyTitle);
  }
  
  /// Loads all entries in the database under the given PropertyValue.
  public virtual System.Collections.Generic.List<MetaDataDataTypeControlPropertyEntity> FindByPropertyValue(string propertyValue)
  {
   return FindByPropertyValue(base.DefaultDBEnvironment.Database, propertyValue);
  }
  
  /// Loads all entries in the database under the given PropertyValue.
  public virtual System.Collections.Generic.List<MetaDataDataTypeControlPropertyEntity> FindByPropertyValue(Database database, string propertyValue)
  {
   return base.FindByField(database, "PropertyValue", propertyValue);
  }
  
  /// Loads all entries in the database under the given ObjectIsDeleted.
  public virtual System.Collections.Generic.List<MetaDataDataTypeControlPropertyEntity> FindByObjectIsDeleted(bool objectIsDeleted)
  {
   return FindByObjectIsDeleted(base.DefaultDBEnvironment.Database, objectIsDeleted);
  }
  
  /// Loads all entries in the database under the given ObjectIsDeleted.
  public virtual System.Collections.Generic.List<MetaDataDataTypeControlPropertyEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
  {
   // Pass true to find the rows that are soft-deleted and false to find the active ones.
   return base.FindByField(database, "ObjectIsDeleted", objectIsDeleted);
  }
  
  /// Loads all entries in the database under the given ObjectCreatedDateTime.
  public virtual System.Collections.Generic.List<MetaDataDataTypeControlPropertyEntity> FindByObjectCreatedDateTime(System.DateTime objectCreatedDateTime)
  {
   return FindByObjectCreatedDateTime(base.DefaultDBEnvironment.Database, objectCreatedDateTime);
  }
  
  /// Loads all entries in the database under the given ObjectCreatedDateTime.
  public virtual System.Collections.Generic.List<MetaDataDataTypeControlPropertyEntity> FindByObjectCreatedDateTime(Database database, System.DateTime objectCreatedDateTime)
  {
   // The match on a DateTime is exact. A value that was not rounded the way the database stores it
   // may find nothing.
   return base.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
  }
  
  /// Loads all entries in the database under the given ObjectCreatedUserID.
  public virtual System.Collections.Generic.List<MetaDataDataTypeControlPropertyEntity> FindByObjectCreatedUserID(System.Guid objectCreatedUserID)
  {
   return FindByObjectCreatedUserID(base.DefaultDBEnvironment.Database, objectCreatedUserID);
  }
  
  /// Loads all entries in the database under the given ObjectCreatedUserID.
  public virtual System.Collections.Generic.List<MetaDataDataTypeControlPropertyEntity> FindByObjectCreatedUserID(Database database, System.Guid objectCreatedUserID)
  {
   return base.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
  }
  
  /// Loads all entries in the database under the given ObjectChangedDateTime.
  public virtual System.Collections.Generic.List<MetaDataDataTypeControlPropertyEntity> FindByObjectChangedDateTime(System.DateTime objectChangedDateTime)
  {
   return FindByObjectChangedDateTime(base.DefaultDBEnvironment.Database, objectChangedDateTime);
  }
  
  /// Loads all entries in the database under the given ObjectChangedDateTime.
  public virtual System.Collections.Generic.List<MetaDataDataTypeControlPropertyEntity> FindByObjectChangedDateTime(Database database, System.DateTime objectChangedDateTime)
  {
   return base.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
  }
  
  /// Loads all entries in the database under the given ObjectChangedUserID.
  public virtual System.Collections.Generic.List<MetaDataDataTypeControlPropertyEntity> FindByObjectChangedUserID(System.Guid objectChangedUserID)
  {
   return FindByObjectChangedUserID(base.DefaultDBEnvironment.Database, objectChangedUserID);
  }
  
  /// Loads all entries in the database under the given ObjectChangedUserID.
  public virtual System.Collections.Generic.List<MetaDataDataTypeControlPropertyEntity> FindByObjectChangedUserID(Database database, System.Guid objectChangedUserID)
  {
   return base.FindByField(database, "ObjectChangedUserID", objectChangedUserID);
  }
#endregion
}
}
