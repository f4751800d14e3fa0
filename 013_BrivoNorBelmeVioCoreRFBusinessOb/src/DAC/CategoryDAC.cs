using System.Collections.Generic;
using BrivoNor.Businessobjects;
using System.ComponentModel;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.Info;

namespace BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC
{
  /// <summary>
  /// DAC for Category
  /// </summary>
   [DataObject(true)]
  public class CategoryDAC : CategoryDACBase
	{
    #region Static Stuff for Singelton Pattern

    /// <summary>
    /// Shared instance; it is created lazily and without locking, so the first access decides
    /// whether SQL setup is deferred.
    /// </summary>
    static CategoryDAC _instance;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="initializeLater">if true, the SQL starement will initialized when first needed</param>
      private CategoryDAC(bool initializeLater) : base(initializeLater) 
      {
			// Each new instance registers itself with the DatabaseManager, which is how
			// DatabaseManager.GetDAC<CategoryEntity>() can return it.
			DatabaseManager.Instance.RegisterBusinessObjectDAC<CategoryEntity>(this);
      }

    /// <summary>
    /// additional Constructor to call for initialize a DAC  when the DAC already initialized
    /// </summary>
    public static void CreateInstanceWithoutInitialization()
    {
      // Creates the instance with deferred SQL initialization only if none exists yet; once
      // Instance has been read this call does nothing.
      if (_instance == null)
      {
        _instance = new CategoryDAC(true);
      }
    }

    /// <summary>
    /// The Singleton instance
    /// </summary>
    public static CategoryDAC Instance
      {
        get 
        {
          if (_instance == null)
          {
            // Created on first access with initializeLater false, so the SQL statements are
            // prepared at once.
            _instance = new CategoryDAC(false);
          }
          
          return _instance;
        }
      }

    #endregion
    #region DataObjectMethod

    /// <summary>
    /// Method for inserting a new row to the database
    /// </summary>
    /// <remarks>This method should only be used by list control and its DataSource controls
    /// </remarks>
    /// <param name="_category">the new version of the object</param> 
    [DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, true)]
    public static void Insert(CategoryEntity _category)
    {      
      // The static data-source methods all delegate to the singleton, so they trigger its creation
      // if needed.
      Instance.insert(_category);
    }


    /// <summary>
    /// method for updateing a datbase record
    /// </summary>
    /// <remarks>This method should only be used by list control and its DataSource controls
    /// </remarks>
    /// <param name="_category">the new version of the object</param> 
    [DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, true)]
    public static void Update(CategoryEntity _category)
    {      
      Instance.update(_category);
    }

    /// <summary>
    /// Method for deleting a row from the database
    /// </summary>
    /// <remarks>This method should only be used by list control and its DataSource controls
    /// </remarks>
    /// <param name="_category">the new version of the object</param> 
    [DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, true)]
    public static void Delete(CategoryEntity _category)
    {      
      Instance.delete(_category);
    }

    /// <summary>
    /// Method for finding all BusinessObjects
    /// </summary>
    /// <returns></returns>
    [DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
    public static List<CategoryEntity> FindAllStatic()
    {
      // Returns every category; this is the default select method for data-source controls.
      return Instance.FindAll();
    }

    #endregion
  }

}
