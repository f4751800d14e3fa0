using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;
using System;
using System.Collections.Generic;
using BrivoNor.MLD.BusinessObjects.Info;
using System.ComponentModel;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects.DAC.Base;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
  /// <summary>
  /// This class implements the DataAccessClass for the Entity <see cref="StandardValueEntity"/>.<br />
  /// </summary>
  [DataObject(true)]
  public class StandardValueDAC : StandardValueDACBase, IStandardValueDAC
  {
    /// <summary>
    /// Lazily created singleton; the check-then-create in Instance has no locking, so concurrent
    /// first calls could build two instances and register twice.
    /// </summary>
    static private StandardValueDAC _instance = null;

    /// <summary>
    /// Every construction registers this DAC with the DatabaseManager, which is what makes the Info
    /// classes' CLASSNAME lookups work for this entity.
    /// </summary>
    private StandardValueDAC( bool initializeLater ) : base(initializeLater) 
    {
      DatabaseManager.Instance.RegisterBusinessObjectDAC< StandardValueEntity >( this );
    }

    /// <summary>
    /// Create an empty Class-Instance of the <see cref="StandardValueDAC "/>.
    /// This is only for the Database-Updates necessary!
    /// </summary>
    public static void CreateInstanceWithoutInitialization()
    {
      // Does nothing if an instance already exists, so it only has an effect when called before
      // the first use of Instance.
      if (_instance == null)
        _instance = new StandardValueDAC(true);
    }

    /// <summary>
    /// Creates a fully initialized instance on first use; if CreateInstanceWithoutInitialization
    /// ran first, that uninitialized instance is returned instead.
    /// </summary>
    public static StandardValueDAC Instance
    {
      get
      {
        if (_instance == null)
          _instance = new StandardValueDAC(false);
        return _instance;
      }
    }

    /// <summary>
    /// The DataObjectMethod attributes mark these static wrappers as the default insert, update,
    /// delete and select methods for design-time data binding.
    /// </summary>
    [DataObjectMethod(DataObjectMethodType.Insert, true)]
    public static void Insert(StandardValueEntity _standardValue )
    {
      Instance.insert( _standardValue);
    }

    [DataObjectMethod(DataObjectMethodType.Update, true)]
    public static void Update(StandardValueEntity _standardValue )
    {
      Instance.update( _standardValue );
    }

    [DataObjectMethod(DataObjectMethodType.Delete, true)]
    public static void Delete(StandardValueEntity _standardValue )
    {
      Instance.delete( _standardValue);
    }

    [DataObjectMethod(DataObjectMethodType.Select, true)]
    public static List<StandardValueEntity> FindAllStatic()
    {
      return Instance.FindAll();
    }

    /// <summary>
    /// This method finds all objects with the given actionID and groupID.
    /// </summary>
    /// <param name="actionID">Value of the EntityMember ActionID</param>
    /// <param name="groupID">Value of the EntityMember GroupID</param>
    /// <returns>All objects with the given actionID and groupID.</returns>
    public IEnumerable<StandardValueEntity> FindByActionIDAndGroupID(System.Guid actionID, System.Guid groupID)
    {
      ComplexFinder finder = new ComplexFinder();
      // Both conditions are joined with AND, so only records matching the action and the group
      // together are returned.
      finder.AddSingleField(ELogicType.And, StandardValueEntityInfo.ACTIONIDFULL, actionID);
      finder.AddSingleField(ELogicType.And, StandardValueEntityInfo.GROUPIDFULL, groupID);
      return this.Find(finder);
    }


    /// <summary>
    /// Diese Methode löscht alle StandardValueEntity für eine bestimmte GroupID (wie bei der Veränderung eines Wertes benötigt).
    /// </summary>
    public void DeleteAndSaveAllForGroupID( Database dbSession, Guid groupID )
    {
      // Each entity is marked deleted and then saved in the given session, one by one; an empty
      // result does nothing.
      FindByGroupID( dbSession, groupID ).ForEach( x => { x.Delete(); x.Save( dbSession ); } );
    }
  }
}
