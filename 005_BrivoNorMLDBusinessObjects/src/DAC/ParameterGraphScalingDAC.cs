/*
 * Wraps a single ParameterGraphScalingEntity data-access object behind static CRUD methods that
 * System.ComponentModel designers can discover through the DataObject attributes. The object is
 * created lazily by Instance, or earlier by CreateInstanceWithoutInitialization. The first of
 * these to run decides whether the base class receives initializeLater true or false, and the
 * other then reuses that object. Creating the object also registers it with DatabaseManager, so
 * the registration happens as a side effect of the first static call.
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
  /// This class implements the DataAccessClass for the Entity <see cref="ParameterGraphScalingEntity"/>.<br />
  /// </summary>
  [DataObject(true)]
  public class ParameterGraphScalingDAC : ParameterGraphScalingDACBase
  {
    static private ParameterGraphScalingDAC _instance = null;

    private ParameterGraphScalingDAC( bool initializeLater ) : base(initializeLater) 
    {
      // Registration sits in the constructor, so both creation paths register the object they
      // build.
      DatabaseManager.Instance.RegisterBusinessObjectDAC< ParameterGraphScalingEntity >( this );
    }

    /// <summary>
    /// Create an empty Class-Instance of the <see cref="ParameterGraphScalingDAC "/>.
    /// This is only for the Database-Updates necessary!
    /// </summary>
    public static void CreateInstanceWithoutInitialization()
    {
      if (_instance == null)
        _instance = new ParameterGraphScalingDAC(true);
    }

    public static ParameterGraphScalingDAC Instance
    {
      get
      {
        if (_instance == null)
          _instance = new ParameterGraphScalingDAC(false);
        return _instance;
      }
    }

    /// <summary>
    /// The true argument marks each of these methods as the default of its kind (insert, update,
    /// delete, select) for data-binding tools such as ObjectDataSource.
    /// </summary>
    [DataObjectMethod(DataObjectMethodType.Insert, true)]
    public static void Insert(ParameterGraphScalingEntity _parameterGraphScaling )
    {
      Instance.insert( _parameterGraphScaling);
    }

    [DataObjectMethod(DataObjectMethodType.Update, true)]
    public static void Update(ParameterGraphScalingEntity _parameterGraphScaling )
    {
      Instance.update( _parameterGraphScaling );
    }

    [DataObjectMethod(DataObjectMethodType.Delete, true)]
    public static void Delete(ParameterGraphScalingEntity _parameterGraphScaling )
    {
      Instance.delete( _parameterGraphScaling);
    }

    [DataObjectMethod(DataObjectMethodType.Select, true)]
    public static List<ParameterGraphScalingEntity> FindAllStatic()
    {
      return Instance.FindAll();
    }
  }
}
