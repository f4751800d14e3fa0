/*
 * Provides one shared SavedDAC and static wrappers around it for data-bound pages. Whichever of
 * Instance or CreateInstanceWithoutInitialization runs first creates the object lazily, and the
 * private constructor registers each created object with DatabaseManager.
 */
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.DynamicFilterSearch.BL.DAC.Base;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using System.Collections.Generic;
using System.ComponentModel;
namespace BrivoNor.DynamicFilterSearch.BL.DAC
{
  /// <summary>
  /// DataObject and DataObjectMethod let designers such as ObjectDataSource find the static insert,
  /// update, delete and select methods below.
  /// </summary>
  [DataObject(true)]
  public class SavedDAC : SavedDACBase
  {
    private static SavedDAC _instance;

    private SavedDAC(bool initializeLater)
      : base(initializeLater)
    {
      DatabaseManager.Instance.RegisterBusinessObjectDAC<SavedEntity>(this);
    }

    /// <summary>
    /// Passes true for initializeLater. If this runs before Instance is first read, Instance later
    /// returns this same object and never creates one with false.
    /// </summary>
    public static void CreateInstanceWithoutInitialization()
    {
      if (_instance == null)
      {
        _instance = new SavedDAC(true);
      }
    }

    public static SavedDAC Instance
    {
      get
      {
        if (_instance == null)
        {
          _instance = new SavedDAC(false);
        }
        return _instance;
      }
    }

    /// <summary>
    /// This method is necessary for ODS-Usage.
    /// </summary>
    [DataObjectMethod(DataObjectMethodType.Insert, true)]
    public static void Insert(SavedEntity _saved)
    {
      Instance.insert(_saved);
    }

    /// <summary>
    /// This method is necessary for ODS-Usage.
    /// </summary>
    [DataObjectMethod(DataObjectMethodType.Update, true)]
    public static void Update(SavedEntity _saved)
    {
      Instance.update(_saved);
    }

    /// <summary>
    /// This method is necessary for ODS-Usage.
    /// </summary>
    [DataObjectMethod(DataObjectMethodType.Delete, true)]
    public static void Delete(SavedEntity _saved)
    {
      Instance.delete(_saved);
    }

    /// <summary>
    /// This method is necessary for ODS-Usage.
    /// </summary>
    [DataObjectMethod(DataObjectMethodType.Select, true)]
    public static List<SavedEntity> FindAllStatic()
    {
      return Instance.FindAll();
    }


  }
}
