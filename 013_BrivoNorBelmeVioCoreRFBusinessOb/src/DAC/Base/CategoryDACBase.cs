using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank.Util;
using System.ComponentModel;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.Info;


#if (!CODE_ANALYSIS_BASELINE)
using System.Diagnostics.CodeAnalysis;
#endif

namespace BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC.Base
{
  /// <summary>
  /// DAC - Base for Category
  /// </summary>
  public abstract class CategoryDACBase :  BusinessObjectDAC<CategoryEntity>
	{
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="initializeLater">if true, the SQL starement will initialized when first needed</param>
    public CategoryDACBase(bool initializeLater)
      :base(initializeLater)
		{}

    /// <summary>
    /// initializes the BusinessObjektEntityObj with a IPReader
    /// </summary>
    /// <param name="ipr">the IPReader</param>
    /// <returns>the BusinessObektEntityObj</returns>
    protected override CategoryEntity createObject(IPReader ipr) 
    {
      return new CategoryEntity(true, ipr.Database ,ipr.GetGuid(CategoryEntityInfo.CATEGORYID) ,    ipr.GetString(CategoryEntityInfo.NAME) ,    ipr.GetBool(CategoryEntityInfo.OBJECTISDELETED) ,    ipr.GetDateTime(CategoryEntityInfo.OBJECTCREATEDDATETIME) ,    ipr.GetGuid(CategoryEntityInfo.OBJECTCREATEDUSERID) ,    ipr.GetDateTime(CategoryEntityInfo.OBJECTCHANGEDDATETIME) ,    ipr.GetGuid(CategoryEntityInfo.OBJECTCHANGEDUSERID) );
    }

    public virtual CategoryEntity FindByCategoryID(Guid categoryID)
    {
      return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, categoryID);
    }
    public virtual CategoryEntity FindByCategoryID(Database database,Guid categoryID)
    {
      return FindBySinglePrimaryKey(database, categoryID);
    }
    #region FindByPrimaryKey
    public virtual CategoryEntity FindByPrimaryKey(Database database,Guid categoryID)
    {
      return FindBySinglePrimaryKey(database, categoryID);
    }
    public virtual CategoryEntity FindByPrimaryKey(Guid categoryID)
    {
      return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, categoryID);
    }

    #endregion

    #region FindByName
    public virtual List<CategoryEntity> FindByName(string name)
    {
      return FindByName(DefaultDBEnvironment.Database, name);
    } 

    public virtual List<CategoryEntity> FindByName(Database database,string name)
    {
      return FindByField(database, "Name" ,name);
    }
    #endregion        
    #region FindByObjectIsDeleted
    public virtual List<CategoryEntity> FindByObjectIsDeleted(bool objectIsDeleted)
    {
      return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
    } 

    public virtual List<CategoryEntity> FindByObjectIsDeleted(Database database,bool objectIsDeleted)
    {
      return FindByField(database, "ObjectIsDeleted" ,objectIsDeleted);
    }
    #endregion        
    #region FindByObjectCreatedDateTime
    public virtual List<CategoryEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
    {
      return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
    } 

    public virtual List<CategoryEntity> FindByObjectCreatedDateTime(Database database,DateTime objectCreatedDateTime)
    {
      return FindByField(database, "ObjectCreatedDateTime" ,objectCreatedDateTime);
    }
    #endregion        
    #region FindByObjectCreatedUserID
    public virtual List<CategoryEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
    {
      return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
    } 

    public virtual List<CategoryEntity> FindByObjectCreatedUserID(Database database,Guid objectCreatedUserID)
    {
      return FindByField(database, "ObjectCreatedUserID" ,objectCreatedUserID);
    }
    #endregion        
    #region FindByObjectChangedDateTime
    public virtual List<CategoryEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
    {
      return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
    } 

    public virtual List<CategoryEntity> FindByObjectChangedDateTime(Database database,DateTime objectChangedDateTime)
    {
      return FindByField(database, "ObjectChangedDateTime" ,objectChangedDateTime);
    }
    #endregion        
    #region FindByObjectChangedUserID
    public virtual List<CategoryEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
    {
      return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
    } 

    public virtual List<CategoryEntity> FindByObjectChangedUserID(Database database,Guid objectChangedUserID)
    {
      return FindByField(database, "ObjectChangedUserID" ,objectChangedUserID);
    }
    #endregion        
	}

}
