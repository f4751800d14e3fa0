/*
 * Makes the hardware configuration DAC available as one shared instance and exposes static insert,
 * update, delete and select wrappers for data-binding tools. Instance creates the object lazily
 * with full initialization, while CreateInstanceWithoutInitialization creates it with
 * initializeLater set to true. Whichever of the two runs first decides which instance every later
 * caller gets.
 */
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD_old.BusinessObjects.DAC.Base;
using BrivoNor.MLD_old.BusinessObjects;
using BrivoNor.Businessobjects;

namespace BrivoNor.MLD_old.BusinessObjects.DAC
{
  /// <summary>
  /// DataObject(true) and the DataObjectMethod attributes below let design-time data source tools
  /// list this class and pick its default select, insert, update and delete methods.
  /// </summary>
  [DataObject(true)]
  public class HardwareconfigDAC : HardwareconfigDACBase
  {
    public static void CreateInstanceWithoutInitialization()
    {
      if (_instance == null)
      {
        _instance = new HardwareconfigDAC(true);
      }
    }

    private HardwareconfigDAC(bool initializeLater)
      : base(initializeLater)
    {
      // Registration happens in the constructor, so each new instance is registered with
      // DatabaseManager, whichever factory path created it.
      DatabaseManager.Instance.RegisterBusinessObjectDAC<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity>(this);
    }
    
    public static HardwareconfigDAC Instance
    {
      get 
      {
        if (_instance == null)
        {
          _instance = new HardwareconfigDAC(false);
        }
        return _instance;
      }
    }  
    
    private static HardwareconfigDAC _instance = null;    

    /// <summary>
    /// Each static wrapper goes through Instance, so calling one first creates the fully
    /// initialized instance if none exists yet.
    /// </summary>
    [DataObjectMethod(DataObjectMethodType.Insert, true)]
    public static void Insert(BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity _hardwareconfig)
    {
      Instance.insert(_hardwareconfig);
    }

    [DataObjectMethod(DataObjectMethodType.Update, true)]
    public static void Update(BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity _hardwareconfig)
    {
      Instance.update(_hardwareconfig);
    }

    [DataObjectMethod(DataObjectMethodType.Delete, true)]
    public static void Delete(BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity _hardwareconfig)
    {
      Instance.delete(_hardwareconfig);
    }

    [DataObjectMethod(DataObjectMethodType.Select, true)]
    public static List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindAllStatic()
    {
      return Instance.FindAll();
    }
  }
}
