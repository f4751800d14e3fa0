using System;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects.Attributes;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities {
	 /// <summary>
   /// CfgMenuProfile<br />. 
   /// </summary>
   [Serializable]
 public class CfgMenuProfileEntity : BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base.CfgMenuProfileEntityBase {
		#region Constructors
    /// <summary>
    /// Initializes a new instance of CfgMenuProfileEntity.
    /// </summary>
  public CfgMenuProfileEntity() : base()
  {
  }
    /// <summary>
    /// Initializes a new instance of CfgMenuProfileEntity.
    /// </summary>
	/// <param name="database"> The target database object for the database operations.</param>
    public CfgMenuProfileEntity(Database database) : base(database)
  {
  }
    /// <summary>
    /// Initializes a new instance of CfgMenuProfileEntity.
    /// </summary>
    /// <param name="loadingFromDatabase">if <c>true</c> object is
    ///   created to load data from database.
    /// </param>
    public CfgMenuProfileEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
  {
  }
    /// <summary>
    /// Initializes a new instance of CfgMenuProfileEntity.
    /// </summary>
	/// <param name="database"> The target database object for the database operations.</param>
	
	/// <param name="cfgMenuProfileID">CfgMenuProfileID: PrimaryKey</param>
	
	/// <param name="cfgMenuNodeID">CfgMenuNodeID</param>
	
	/// <param name="cfgUserID">CfgUserID</param>
	
	/// <param name="isPublicProfile">IsPublicProfile</param>
	
	/// <param name="title">Title</param>
	
	/// <param name="objectIsDeleted">ObjectIsDeleted</param>
	
	/// <param name="objectCreatedDateTime">ObjectCreatedDateTime</param>
	
	/// <param name="objectCreatedUserID">ObjectCreatedUserID</param>
	
	/// <param name="objectChangedDateTime">ObjectChangedDateTime</param>
	
	/// <param name="objectChangedUserID">ObjectChangedUserID</param>
	
	
    public CfgMenuProfileEntity(
        Database database, 
        System.Guid cfgMenuProfileID, 
        System.Guid cfgMenuNodeID, 
        Nullable<System.Guid> cfgUserID, 
        bool isPublicProfile, 
        string title, 
        bool objectIsDeleted, 
        System.DateTime objectCreatedDateTime, 
        System.Guid objectCreatedUserID, 
        System.DateTime objectChangedDateTime, 
        System.Guid objectChangedUserID) : base (database, cfgMenuProfileID, cfgMenuNodeID, cfgUserID, isPublicProfile, title, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
    {
	  }
    /// <summary>
    /// Initializes a new instance of CfgMenuProfileEntity.
    /// </summary>
    /// <param name="loadingFromDatabase">if <c>true</c> object is
    ///   created to load data from database.
    /// </param>
	/// <param name="database"> The target database object for the database operations.</param>
	
	/// <param name="cfgMenuProfileID">CfgMenuProfileID: PrimaryKey</param>
	
	/// <param name="cfgMenuNodeID">CfgMenuNodeID</param>
	
	/// <param name="cfgUserID">CfgUserID</param>
	
	/// <param name="isPublicProfile">IsPublicProfile</param>
	
	/// <param name="title">Title</param>
	
	/// <param name="objectIsDeleted">ObjectIsDeleted</param>
	
	/// <param name="objectCreatedDateTime">ObjectCreatedDateTime</param>
	
	/// <param name="objectCreatedUserID">ObjectCreatedUserID</param>
	
	/// <param name="objectChangedDateTime">ObjectChangedDateTime</param>
	
	/// <param name="objectChangedUserID">ObjectChangedUserID</param>
	
	
    public CfgMenuProfileEntity(
        bool loadingFromDatabase, 
        Database database, 
        System.Guid cfgMenuProfileID, 
        System.Guid cfgMenuNodeID, 
        Nullable<System.Guid> cfgUserID, 
        bool isPublicProfile, 
        string title, 
        bool objectIsDeleted, 
        System.DateTime objectCreatedDateTime, 
        System.Guid objectCreatedUserID, 
        System.DateTime objectChangedDateTime, 
        System.Guid objectChangedUserID) : base (loadingFromDatabase, database, cfgMenuProfileID, cfgMenuNodeID, cfgUserID, isPublicProfile, title, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
    {
	  }
    /// <summary>
    /// Copy constructor. All property values are copied from the given
    ///   <c>cfgMenuProfile</c> object to a new instance of CfgMenuProfileEntity.
    /// </summary>
    /// <param name="_cfgMenuProfile">The object to be copied.</param>
    public CfgMenuProfileEntity(BelmeVioBaseEntity _cfgMenuProfile) : base(_cfgMenuProfile) {
    }
		#endregion
    
  }
}
