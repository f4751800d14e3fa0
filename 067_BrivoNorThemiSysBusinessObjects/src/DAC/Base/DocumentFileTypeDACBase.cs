using System;
using System.Collections.Generic;
using System.Text;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Uilts;
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base
    {
    /// <summary> A Business Object Data Access Component. </summary>
    /// <remarks> The BusinessObjectDACBase is a static component. </remarks>
    /// <seealso cref="DocumentFileTypeDAC"/>
    public abstract class DocumentFileTypeDACBase : BusinessObjectDAC<DocumentFileTypeEntity>
    {
    /// <summary>
    /// initializeLater is passed through to the base unchanged.
    /// </summary>
    public DocumentFileTypeDACBase(bool initializeLater)
    : base(initializeLater)
    { }

    /// <summary>
    /// Create a new Business object based on an IPReader moving to a given tupel.
    /// Fill all properties with the data of the tupel.
    /// </summary>
    /// <param name="ipr">the IPReader containing at least one tupel.</param>
    /// <returns></returns>
    protected override DocumentFileTypeEntity createObject(IPReader ipr)
    {
      // The column names have to match the table, and the argument order has to match the entity
      // constructor; the true flag marks the object as loaded from the database.
      return new DocumentFileTypeEntity(true, ipr.Database,
        ipr.GetGuid("DocumentFileTypeID"),
        ipr.GetString("Name"),
        ipr.GetString("Title"),
        ipr.GetBool("IsCompressed"),
        ipr.GetString("Description"),
        ipr.GetBlob("Picture"),
        ipr.GetBool("ObjectIsDeleted"),
        ipr.GetDateTime("ObjectCreatedDateTime"),
        ipr.GetGuid("ObjectCreatedUserID"),
        ipr.GetDateTime("ObjectChangedDateTime"),
        ipr.GetGuid("ObjectChangedUserID"));
    }


    /// <summary>
    /// Returns the object matching the criterias declared as the given parameters
    /// </summary>
    public virtual DocumentFileTypeEntity FindByDocumentFileTypeID(Guid documentFileTypeID)
      {
      // The overloads without a Database argument use DefaultDBEnvironment.Database.
      return (DocumentFileTypeEntity)FindBySinglePrimaryKey(DefaultDBEnvironment.Database, documentFileTypeID);
      }

    /// <summary>
    /// Returns the object matching the criterias declared as the given parameters
    /// </summary>
    public virtual DocumentFileTypeEntity FindByDocumentFileTypeID(Database database, Guid documentFileTypeID)
      {
      return (DocumentFileTypeEntity)FindBySinglePrimaryKey(database, documentFileTypeID);
      }



    /// <summary>
    /// Returns the object matching the criterias declared as the given parameters
    /// </summary>
    public virtual DocumentFileTypeEntity FindByPrimaryKey(Database database, Guid documentFileTypeID)
      {
      return (DocumentFileTypeEntity)FindBySinglePrimaryKey(database, documentFileTypeID);
      }
    /// <summary>
    /// Returns the object matching the criterias declared as the given parameters
    /// </summary>
    public virtual DocumentFileTypeEntity FindByPrimaryKey(Guid documentFileTypeID)
      {
      return (DocumentFileTypeEntity)FindBySinglePrimaryKey(DefaultDBEnvironment.Database, documentFileTypeID);
      }


  /// <summary>
    /// Returns the objects matching the criterias declared as the given parameters
    /// </summary>
    public virtual List<DocumentFileTypeEntity> FindByName(String name)
      {
      return FindByName(DefaultDBEnvironment.Database,
            name);
      }


    /// <summary>
    /// Returns the objects matching the criterias declared as the given parameters
    /// </summary>
    public virtual List<DocumentFileTypeEntity> FindByName(Database database, String name)
      {
      // An exact match on a single column, so the result list may be empty or hold several rows.
      return FindByField(database, "Name", name);
      }


    /// <summary>
    /// Returns the objects matching the criterias declared as the given parameters
    /// </summary>
    public virtual List<DocumentFileTypeEntity> FindByTitle(String title)
      {
      return FindByTitle(DefaultDBEnvironment.Database,
            title);
      }


    /// <summary>
    /// Returns the objects matching the criterias declared as the given parameters
    /// </summary>
    public virtual List<DocumentFileTypeEntity> FindByTitle(Database database, String title)
      {
      return FindByField(database, "Title", title);
      }


    /// <summary>
    /// Returns the objects matching the criterias declared as the given parameters
    /// </summary>
    public virtual List<DocumentFileTypeEntity> FindByIsCompressed(bool isCompressed)
      {
      return FindByIsCompressed(DefaultDBEnvironment.Database,
            isCompressed);
      }


    /// <summary>
    /// Returns the objects matching the criterias declared as the given parameters
    /// </summary>
    public virtual List<DocumentFileTypeEntity> FindByIsCompressed(Database database, bool isCompressed)
      {
      return FindByField(database, "IsCompressed", isCompressed);
      }


    /// <summary>
    /// Returns the objects matching the criterias declared as the given parameters
    /// </summary>
    public virtual List<DocumentFileTypeEntity> FindByDescription(String description)
      {
      return FindByDescription(DefaultDBEnvironment.Database,
            description);
      }


    /// <summary>
    /// Returns the objects matching the criterias declared as the given parameters
    /// </summary>
    public virtual List<DocumentFileTypeEntity> FindByDescription(Database database, String description)
      {
      return FindByField(database, "Description", description);
      }


    /// <summary>
    /// Returns the objects matching the criterias declared as the given parameters
    /// </summary>
    public virtual List<DocumentFileTypeEntity> FindByPicture(Byte[] picture)
      {
      return FindByPicture(DefaultDBEnvironment.Database,
            picture);
      }


    /// <summary>
    /// Returns the objects matching the criterias declared as the given parameters
    /// </summary>
    public virtual List<DocumentFileTypeEntity> FindByPicture(Database database, Byte[] picture)
      {
      // A search by a blob column compares the whole byte array through FindByField.
      return FindByField(database, "Picture", picture);
      }


    /// <summary>
    /// Returns the objects matching the criterias declared as the given parameters
    /// </summary>
    public virtual List<DocumentFileTypeEntity> FindByObjectIsDeleted(bool objectIsDeleted)
      {
      return FindByObjectIsDeleted(DefaultDBEnvironment.Database,
            objectIsDeleted);
      }


    /// <summary>
    /// Returns the objects matching the criterias declared as the given parameters
    /// </summary>
    public virtual List<DocumentFileTypeEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
      {
      return FindByField(database, "ObjectIsDeleted", objectIsDeleted);
      }


    /// <summary>
    /// Returns the objects matching the criterias declared as the given parameters
    /// </summary>
    public virtual List<DocumentFileTypeEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
      {
      return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database,
            objectCreatedDateTime);
      }


    /// <summary>
    /// Returns the objects matching the criterias declared as the given parameters
    /// </summary>
    public virtual List<DocumentFileTypeEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
      {
      return FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
      }


    /// <summary>
    /// Returns the objects matching the criterias declared as the given parameters
    /// </summary>
    public virtual List<DocumentFileTypeEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
      {
      return FindByObjectCreatedUserID(DefaultDBEnvironment.Database,
            objectCreatedUserID);
      }


    /// <summary>
    /// Returns the objects matching the criterias declared as the given parameters
    /// </summary>
    public virtual List<DocumentFileTypeEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
      {
      return FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
      }


    /// <summary>
    /// Returns the objects matching the criterias declared as the given parameters
    /// </summary>
    public virtual List<DocumentFileTypeEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
      {
      return FindByObjectChangedDateTime(DefaultDBEnvironment.Database,
            objectChangedDateTime);
      }


    /// <summary>
    /// Returns the objects matching the criterias declared as the given parameters
    /// </summary>
    public virtual List<DocumentFileTypeEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
      {
      return FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
      }


    /// <summary>
    /// Returns the objects matching the criterias declared as the given parameters
    /// </summary>
    public virtual List<DocumentFileTypeEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
      {
      return FindByObjectChangedUserID(DefaultDBEnvironment.Database,
            objectChangedUserID);
      }


    /// <summary>
    /// Returns the objects matching the criterias declared as the given parameters
    /// </summary>
    public virtual List<DocumentFileTypeEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
      {
      return FindByField(database, "ObjectChangedUserID", objectChangedUserID);
      }

    }    //end of class DocumentFileTypeDACBase
  }
