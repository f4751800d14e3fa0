/*
 * Holds the data-access object for PerformanceParameterEntity in a static field and forwards the
 * static Insert, Update, Delete and FindAllStatic calls to it. The inherited lowercase methods do
 * the actual work. The object is built on demand by Instance and registered with DatabaseManager
 * from its constructor. Calling CreateInstanceWithoutInitialization before any other member leaves
 * an object built with initializeLater true in place, and Instance will then return that object
 * instead of building a fully initialized one.
 */
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;
using System.Collections.Generic;
using BrivoNor.MLD.BusinessObjects.Info;
using System.ComponentModel;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects.DAC.Base;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
  /// <summary>
  /// This class implements the DataAccessClass for the Entity <see cref="PerformanceParameterEntity"/>.<br />
  /// </summary>
  [DataObject(true)]
  public class PerformanceParameterDAC : PerformanceParameterDACBase
  {
    static private PerformanceParameterDAC _instance = null;

    private PerformanceParameterDAC( bool initializeLater ) : base(initializeLater) 
    {
      DatabaseManager.Instance.RegisterBusinessObjectDAC< PerformanceParameterEntity >( this );
    }

    /// <summary>
    /// Create an empty Class-Instance of the <see cref="PerformanceParameterDAC "/>.
    /// This is only for the Database-Updates necessary!
    /// </summary>
    public static void CreateInstanceWithoutInitialization()
    {
      if (_instance == null)
        _instance = new PerformanceParameterDAC(true);
    }

    public static PerformanceParameterDAC Instance
    {
      get
      {
        // The null check is the only guard, and nothing prevents two separate creations if callers
        // race on first use.
        if (_instance == null)
          _instance = new PerformanceParameterDAC(false);
        return _instance;
      }
    }

    [DataObjectMethod(DataObjectMethodType.Insert, true)]
    public static void Insert(PerformanceParameterEntity _performanceParameter )
    {
      // The entity is handed to the inherited insert without any checks here.
      Instance.insert( _performanceParameter);
    }

    [DataObjectMethod(DataObjectMethodType.Update, true)]
    public static void Update(PerformanceParameterEntity _performanceParameter )
    {
      Instance.update( _performanceParameter );
    }

    [DataObjectMethod(DataObjectMethodType.Delete, true)]
    public static void Delete(PerformanceParameterEntity _performanceParameter )
    {
      Instance.delete( _performanceParameter);
    }

    [DataObjectMethod(DataObjectMethodType.Select, true)]
    public static List<PerformanceParameterEntity> FindAllStatic()
    {
      // Returns exactly what the inherited FindAll yields, with no filtering added in this class.
      return Instance.FindAll();
    }
  }
}
