/*
 * Gives ConfigurationObjectEntity one shared data-access object and exposes its insert, update,
 * delete and find-all operations as static methods that designer data sources can bind to. Each
 * static method goes through Instance, which creates the object on first use. The private
 * constructor registers the new object with DatabaseManager under its entity type.
 * CreateInstanceWithoutInitialization only has an effect if it runs before the first Instance
 * read, because whichever of the two creates the object first fixes the flag passed to the base
 * class.
 */
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;
using System.Collections.Generic;
using BrivoNor.MLD.BusinessObjects.Info;
using System.ComponentModel;
using BrivoNor.MLD.BusinessObjects.DAC.Base;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
  /// <summary>
  /// This class implements the DataAccessClass for the Entity <see cref="ConfigurationObjectEntity"/>.<br />
  /// </summary>
  [DataObject(true)]
  public class ConfigurationObjectDAC : ConfigurationObjectDACBase
  {
    static private ConfigurationObjectDAC _instance = null;

    private ConfigurationObjectDAC( bool initializeLater ) : base(initializeLater) 
    {
      DatabaseManager.Instance.RegisterBusinessObjectDAC< ConfigurationObjectEntity >( this );
    }

    /// <summary>
    /// Create an empty Class-Instance of the <see cref="ConfigurationObjectDAC "/>.
    /// This is only for the Database-Updates necessary!
    /// </summary>
    public static void CreateInstanceWithoutInitialization()
    {
      // If Instance has already created the object, this does nothing. Otherwise every later
      // Instance read returns this object, built with initializeLater true.
      if (_instance == null)
        _instance = new ConfigurationObjectDAC(true);
    }

    public static ConfigurationObjectDAC Instance
    {
      get
      {
        if (_instance == null)
          _instance = new ConfigurationObjectDAC(false);
        return _instance;
      }
    }

    [DataObjectMethod(DataObjectMethodType.Insert, true)]
    public static void Insert(ConfigurationObjectEntity _configurationObject )
    {
      Instance.insert( _configurationObject);
    }

    [DataObjectMethod(DataObjectMethodType.Update, true)]
    public static void Update(ConfigurationObjectEntity _configurationObject )
    {
      Instance.update( _configurationObject );
    }

    [DataObjectMethod(DataObjectMethodType.Delete, true)]
    public static void Delete(ConfigurationObjectEntity _configurationObject )
    {
      Instance.delete( _configurationObject);
    }

    [DataObjectMethod(DataObjectMethodType.Select, true)]
    public static List<ConfigurationObjectEntity> FindAllStatic()
    {
      return Instance.FindAll();
    }
  }
}
