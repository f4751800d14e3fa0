using System;
using System.Collections.Generic;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;


namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{
	 /// <summary>
	 /// CfgMenuNode DAC baseclass.
	 /// </summary>
	 public abstract class CfgMenuNodeDACBase : BusinessObjectDAC<CfgMenuNodeEntity> {

    #region Constructors
		 /// <summary>
		 /// The initializeLater flag is passed straight to BusinessObjectDAC and not used here.
		 /// </summary>
		 public CfgMenuNodeDACBase(bool initializeLater) : base(initializeLater)
		{
    }
    #endregion

  
   
    /// <summary>
    /// Creates a object containing the persist properties of the database table
    /// from the IPReader. (The defines which columns of the table are loaded.)
    /// If overridden in the derived class it is possibile to use
    /// own structure.
    /// </summary>
    /// <param name="ipr">
    /// IPReader containing the persist properties to fill the object with.
    /// </param>
    /// <returns>Basic object of this structur.</returns>
    protected override CfgMenuNodeEntity createObject(IPReader ipr)
    {
      // Argument order must follow the CfgMenuNodeEntity constructor exactly; the first true marks
      // the entity as loaded from the database. Column names must match the table, and nullable
      // columns use the nullable getters.
      CfgMenuNodeEntity cfgMenuNode = new CfgMenuNodeEntity(
        true,
        ipr.Database,
        ipr.GetGuid("CfgMenuNodeID"),
        ipr.GetNullableGuid("ParentCfgMenuNodeID"),
        ipr.GetNullableGuid("CfgMenuActionID"),
        ipr.GetInt("SequenceNumber"),
        ipr.GetBool("IsActive"),
        ipr.GetBool("IsExpanded"),
        ipr.GetString("Title"),
        ipr.GetBlob("Picture"),
        ipr.GetBool("ObjectIsDeleted"),
        ipr.GetDateTime("ObjectCreatedDateTime"),
        ipr.GetGuid("ObjectCreatedUserID"),
        ipr.GetDateTime("ObjectChangedDateTime"),
        ipr.GetGuid("ObjectChangedUserID"));
      return cfgMenuNode;
    }


    
    /// <summary>
    /// Return <see cref="CfgMenuNodeEntity"/> by CfgMenuNodeID.
    /// </summary>
    /// <returns><see cref="CfgMenuNodeEntity"/>(s) or null.</returns>
    public virtual CfgMenuNodeEntity FindByCfgMenuNodeID(System.Guid cfgMenuNodeID) {
       // Uses the DAC's default database; the overloads taking a Database let the caller choose
       // the connection or transaction.
       return base.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgMenuNodeID);
    }

    /// <summary>
    /// Return <see cref="CfgMenuNodeEntity"/> by CfgMenuNodeID.
    /// </summary>
    /// <param name="database">Database</param>
    /// <returns><see cref="CfgMenuNodeEntity"/>(s) or null.</returns>
    public virtual CfgMenuNodeEntity FindByCfgMenuNodeID(Database database, System.Guid cfgMenuNodeID) {
       return base.FindBySinglePrimaryKey(database, cfgMenuNodeID);
    }
    /// <summary>
    /// Return <see cref="CfgMenuNodeEntity"/> by CfgMenuNodeID.
    /// </summary>
    /// <returns><see cref="CfgMenuNodeEntity"/>(s) or null.</returns>
    public virtual CfgMenuNodeEntity FindByPrimaryKey(Database database,  System.Guid cfgMenuNodeID) {
      // Same lookup as FindByCfgMenuNodeID; this name is the one CfgMenuProfileEntityBase calls to
      // resolve its node.
      return base.FindBySinglePrimaryKey(database, cfgMenuNodeID);
    }
    /// <summary>
    /// Return <see cref="CfgMenuNodeEntity"/> by CfgMenuNodeID.
    /// </summary>
    /// <returns><see cref="CfgMenuNodeEntity"/>(s) or null.</returns>
    public virtual CfgMenuNodeEntity FindByPrimaryKey(  System.Guid cfgMenuNodeID) {
       return base.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgMenuNodeID);
    }
	
    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by ParentCfgMenuNodeID.
    /// </summary>
    /// <param name="parentCfgMenuNodeID">ParentCfgMenuNodeID</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindByParentCfgMenuNodeID(System.Nullable<System.Guid> parentCfgMenuNodeID) {
      return FindByParentCfgMenuNodeID(this.DefaultDBEnvironment.Database, parentCfgMenuNodeID);
    }

    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by ParentCfgMenuNodeID.
    /// </summary>
    /// <param name="database">Database</param>
    /// <param name="parentCfgMenuNodeID">ParentCfgMenuNodeID</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindByParentCfgMenuNodeID(Database database, System.Nullable<System.Guid> parentCfgMenuNodeID) {
      // A null parent is passed through as the field value; whether it matches the top-level nodes
      // depends on how FindByField treats null.
      return base.FindByField(database, "ParentCfgMenuNodeID", parentCfgMenuNodeID);
    }
	
    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by CfgMenuActionID.
    /// </summary>
    /// <param name="cfgMenuActionID">CfgMenuActionID</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindByCfgMenuActionID(System.Nullable<System.Guid> cfgMenuActionID) {
      return FindByCfgMenuActionID(this.DefaultDBEnvironment.Database, cfgMenuActionID);
    }

    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by CfgMenuActionID.
    /// </summary>
    /// <param name="database">Database</param>
    /// <param name="cfgMenuActionID">CfgMenuActionID</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindByCfgMenuActionID(Database database, System.Nullable<System.Guid> cfgMenuActionID) {
      return base.FindByField(database, "CfgMenuActionID", cfgMenuActionID);
    }
	
    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by SequenceNumber.
    /// </summary>
    /// <param name="sequenceNumber">SequenceNumber</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindBySequenceNumber(System.Int32 sequenceNumber) {
      return FindBySequenceNumber(this.DefaultDBEnvironment.Database, sequenceNumber);
    }

    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by SequenceNumber.
    /// </summary>
    /// <param name="database">Database</param>
    /// <param name="sequenceNumber">SequenceNumber</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindBySequenceNumber(Database database, System.Int32 sequenceNumber) {
      // Exact-match lookup; several nodes can share a sequence number, so the result may hold more
      // than one entry.
      return base.FindByField(database, "SequenceNumber", sequenceNumber);
    }
	
    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by IsActive.
    /// </summary>
    /// <param name="isActive">IsActive</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindByIsActive(System.Boolean isActive) {
      return FindByIsActive(this.DefaultDBEnvironment.Database, isActive);
    }

    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by IsActive.
    /// </summary>
    /// <param name="database">Database</param>
    /// <param name="isActive">IsActive</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindByIsActive(Database database, System.Boolean isActive) {
      return base.FindByField(database, "IsActive", isActive);
    }
	
    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by IsExpanded.
    /// </summary>
    /// <param name="isExpanded">IsExpanded</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindByIsExpanded(System.Boolean isExpanded) {
      return FindByIsExpanded(this.DefaultDBEnvironment.Database, isExpanded);
    }

    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by IsExpanded.
    /// </summary>
    /// <param name="database">Database</param>
    /// <param name="isExpanded">IsExpanded</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindByIsExpanded(Database database, System.Boolean isExpanded) {
      return base.FindByField(database, "IsExpanded", isExpanded);
    }
	
    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by Title.
    /// </summary>
    /// <param name="title">Title</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindByTitle(System.String title) {
      return FindByTitle(this.DefaultDBEnvironment.Database, title);
    }

    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by Title.
    /// </summary>
    /// <param name="database">Database</param>
    /// <param name="title">Title</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindByTitle(Database database, System.String title) {
      // Exact match on the stored title, not a pattern search.
      return base.FindByField(database, "Title", title);
    }
	
    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by Picture.
    /// </summary>
    /// <param name="picture">Picture</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindByPicture(System.Byte[] picture) {
      return FindByPicture(this.DefaultDBEnvironment.Database, picture);
    }

    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by Picture.
    /// </summary>
    /// <param name="database">Database</param>
    /// <param name="picture">Picture</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindByPicture(Database database, System.Byte[] picture) {
      // Matches on the whole picture value, so the caller must supply the exact stored bytes.
      return base.FindByField(database, "Picture", picture);
    }
	
    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by ObjectIsDeleted.
    /// </summary>
    /// <param name="objectIsDeleted">ObjectIsDeleted</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindByObjectIsDeleted(System.Boolean objectIsDeleted) {
      return FindByObjectIsDeleted(this.DefaultDBEnvironment.Database, objectIsDeleted);
    }

    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by ObjectIsDeleted.
    /// </summary>
    /// <param name="database">Database</param>
    /// <param name="objectIsDeleted">ObjectIsDeleted</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindByObjectIsDeleted(Database database, System.Boolean objectIsDeleted) {
      // Returns deleted and non-deleted nodes depending on the flag; the other lookups here do not
      // filter on it.
      return base.FindByField(database, "ObjectIsDeleted", objectIsDeleted);
    }
	
    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by ObjectCreatedDateTime.
    /// </summary>
    /// <param name="objectCreatedDateTime">ObjectCreatedDateTime</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindByObjectCreatedDateTime(System.DateTime objectCreatedDateTime) {
      return FindByObjectCreatedDateTime(this.DefaultDBEnvironment.Database, objectCreatedDateTime);
    }

    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by ObjectCreatedDateTime.
    /// </summary>
    /// <param name="database">Database</param>
    /// <param name="objectCreatedDateTime">ObjectCreatedDateTime</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindByObjectCreatedDateTime(Database database, System.DateTime objectCreatedDateTime) {
      // Exact DateTime equality, so a value that differs from the stored one only in fractional
      // seconds finds nothing.
      return base.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
    }
	
    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by ObjectCreatedUserID.
    /// </summary>
    /// <param name="objectCreatedUserID">ObjectCreatedUserID</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindByObjectCreatedUserID(System.Guid objectCreatedUserID) {
      return FindByObjectCreatedUserID(this.DefaultDBEnvironment.Database, objectCreatedUserID);
    }

    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by ObjectCreatedUserID.
    /// </summary>
    /// <param name="database">Database</param>
    /// <param name="objectCreatedUserID">ObjectCreatedUserID</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindByObjectCreatedUserID(Database database, System.Guid objectCreatedUserID) {
      return base.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
    }
	
    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by ObjectChangedDateTime.
    /// </summary>
    /// <param name="objectChangedDateTime">ObjectChangedDateTime</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindByObjectChangedDateTime(System.DateTime objectChangedDateTime) {
      return FindByObjectChangedDateTime(this.DefaultDBEnvironment.Database, objectChangedDateTime);
    }

    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by ObjectChangedDateTime.
    /// </summary>
    /// <param name="database">Database</param>
    /// <param name="objectChangedDateTime">ObjectChangedDateTime</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindByObjectChangedDateTime(Database database, System.DateTime objectChangedDateTime) {
      return base.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
    }
	
    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by ObjectChangedUserID.
    /// </summary>
    /// <param name="objectChangedUserID">ObjectChangedUserID</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindByObjectChangedUserID(System.Guid objectChangedUserID) {
      return FindByObjectChangedUserID(this.DefaultDBEnvironment.Database, objectChangedUserID);
    }

    /// <summary>
    /// Get a list of all <see cref="CfgMenuNodeEntity"/> by ObjectChangedUserID.
    /// </summary>
    /// <param name="database">Database</param>
    /// <param name="objectChangedUserID">ObjectChangedUserID</param>
    /// <returns>List of CfgMenuNodeEntity</returns>
    public virtual List<CfgMenuNodeEntity> FindByObjectChangedUserID(Database database, System.Guid objectChangedUserID) {
      return base.FindByField(database, "ObjectChangedUserID", objectChangedUserID);
    }
	
  }
}
