/*
 * Maps rows of the hardware configuration table to HardwareconfigEntity objects and offers lookups
 * by key and by every column that is read, all delegating to the generic BusinessObjectDAC base.
 * createObject turns one reader row into an entity by reading each column by name. The Find
 * methods only choose a database and a column name, then hand off to FindBySinglePrimaryKey or
 * FindByField. Every lookup comes in two forms: one takes an explicit Database and the other falls
 * back to DefaultDBEnvironment.Database. The class is abstract, so a concrete subclass supplies
 * instances and can override any of the virtual lookups.
 */
using System.Data;
using System.Collections.Generic;
using System.Text;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.MLD_old.BusinessObjects;


namespace BrivoNor.MLD_old.BusinessObjects.DAC.Base
{
  /// <summary>
  /// Closing the generic base over HardwareconfigEntity fixes the type that createObject must
  /// return, and that type is the element type of every List this class hands back.
  /// </summary>
  public abstract class HardwareconfigDACBase :
      BusinessObjectDAC<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity>
  {
    /// <summary>
    /// The flag goes to the base unchanged. The concrete subclass passes true when it is created
    /// through its no-initialization path and false when it is created through its Instance
    /// property.
    /// </summary>
    public HardwareconfigDACBase(bool initializeLater)
      : base(initializeLater)
    {}

    /// <summary>
    /// Called by the base for each row it reads. The reader has to be positioned on a row that
    /// carries all 22 columns named below, because each value is fetched by its column name.
    /// </summary>
    protected override BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity createObject(IPReader ipr)
    {      
      // Arguments are positional, so their order must match the entity constructor's parameter
      // list exactly: ID, the four Plattform values, the four Sens_Abst values, Pf1_Verst1 to 4,
      // Pf2_Verst1 to 4, Devicedriver, DeviceConfig, Name, Fmin and Nullmesstoleranz. Swapping two
      // double columns would still compile and would put values into the wrong fields. The leading
      // true and the reader's Database are passed through as given.
      BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity o = new BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity(true, ipr.Database,
               ipr.GetNullableInt("ID")
              ,ipr.GetNullableDouble("Plattform1_X")
              ,ipr.GetNullableDouble("Plattform1_Y")
              ,ipr.GetNullableDouble("Plattform2_X")
              ,ipr.GetNullableDouble("Plattform2_Y")
              ,ipr.GetNullableDouble("Pf1_Sens_AbstX")
              ,ipr.GetNullableDouble("Pf1_Sens_AbstY")
              ,ipr.GetNullableDouble("Pf2_Sens_AbstX")
              ,ipr.GetNullableDouble("Pf2_Sens_AbstY")
              ,ipr.GetNullableDouble("Pf1_Verst1")
              ,ipr.GetNullableDouble("Pf1_Verst2")
              ,ipr.GetNullableDouble("Pf1_Verst3")
              ,ipr.GetNullableDouble("Pf1_Verst4")
              ,ipr.GetNullableDouble("Pf2_Verst1")
              ,ipr.GetNullableDouble("Pf2_Verst2")
              ,ipr.GetNullableDouble("Pf2_Verst3")
              ,ipr.GetNullableDouble("Pf2_Verst4")
              ,ipr.GetNullableInt("Devicedriver")
              ,ipr.GetNullableInt("DeviceConfig")
              ,ipr.GetString("Name")
              ,ipr.GetNullableDouble("Fmin")
              ,ipr.GetNullableDouble("Nullmesstoleranz")
);
      return o;
    }
    /// <summary>
    /// FindByID and FindByPrimaryKey are the same lookup under two names, and all four overloads
    /// call FindBySinglePrimaryKey directly. This overload uses DefaultDBEnvironment.Database. It
    /// does not route through FindByID(Database, int?), so overriding that overload in a subclass
    /// leaves this one unchanged.
    /// </summary>
    public virtual BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity FindByID( int? iD )
    {
      return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
    }
    public virtual BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity FindByID( Database database, int? iD )
    {
      return FindBySinglePrimaryKey(database, iD);
    }
    /// <summary>
    /// Behaves like FindByID(Database, int?) but is a separate virtual member, so overriding one
    /// name does not affect the other.
    /// </summary>
    public virtual BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity FindByPrimaryKey(Database database, int? iD )
    {
      return FindBySinglePrimaryKey(database, iD);
    }
    /// <summary>
    /// Uses the default database. Like FindByID(int?), it bypasses the Database overload of its own
    /// name.
    /// </summary>
    public virtual BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity FindByPrimaryKey( int? iD )
    {
      return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
    }

    /// <summary>
    /// Every column lookup follows this pattern. The overload without a database forwards to the
    /// Database overload through a virtual call, so a subclass that overrides the Database overload
    /// changes both forms. Unlike the key lookups, these return a List rather than a single entity.
    /// </summary>
    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPlattform1_X( double? plattform1_X )
    {
      return FindByPlattform1_X(DefaultDBEnvironment.Database, plattform1_X);
    } 

    /// <summary>
    /// The column name is a string literal handed to FindByField, and it matches the name
    /// createObject reads. Renaming the column means changing both places, and the compiler will
    /// not flag a mismatch.
    /// </summary>
    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPlattform1_X(Database database, double? plattform1_X ) 
    {
      return FindByField(database, "Plattform1_X", plattform1_X);
    }

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPlattform1_Y( double? plattform1_Y )
    {
      return FindByPlattform1_Y(DefaultDBEnvironment.Database, plattform1_Y);
    } 

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPlattform1_Y(Database database, double? plattform1_Y ) 
    {
      return FindByField(database, "Plattform1_Y", plattform1_Y);
    }

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPlattform2_X( double? plattform2_X )
    {
      return FindByPlattform2_X(DefaultDBEnvironment.Database, plattform2_X);
    } 

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPlattform2_X(Database database, double? plattform2_X ) 
    {
      return FindByField(database, "Plattform2_X", plattform2_X);
    }

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPlattform2_Y( double? plattform2_Y )
    {
      return FindByPlattform2_Y(DefaultDBEnvironment.Database, plattform2_Y);
    } 

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPlattform2_Y(Database database, double? plattform2_Y ) 
    {
      return FindByField(database, "Plattform2_Y", plattform2_Y);
    }

    /// <summary>
    /// The Sens_Abst lookups repeat the two-overload pattern, once each for the X and Y columns of
    /// Pf1 and Pf2.
    /// </summary>
    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf1_Sens_AbstX( double? pf1_Sens_AbstX )
    {
      return FindByPf1_Sens_AbstX(DefaultDBEnvironment.Database, pf1_Sens_AbstX);
    } 

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf1_Sens_AbstX(Database database, double? pf1_Sens_AbstX ) 
    {
      return FindByField(database, "Pf1_Sens_AbstX", pf1_Sens_AbstX);
    }

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf1_Sens_AbstY( double? pf1_Sens_AbstY )
    {
      return FindByPf1_Sens_AbstY(DefaultDBEnvironment.Database, pf1_Sens_AbstY);
    } 

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf1_Sens_AbstY(Database database, double? pf1_Sens_AbstY ) 
    {
      return FindByField(database, "Pf1_Sens_AbstY", pf1_Sens_AbstY);
    }

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf2_Sens_AbstX( double? pf2_Sens_AbstX )
    {
      return FindByPf2_Sens_AbstX(DefaultDBEnvironment.Database, pf2_Sens_AbstX);
    } 

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf2_Sens_AbstX(Database database, double? pf2_Sens_AbstX ) 
    {
      return FindByField(database, "Pf2_Sens_AbstX", pf2_Sens_AbstX);
    }

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf2_Sens_AbstY( double? pf2_Sens_AbstY )
    {
      return FindByPf2_Sens_AbstY(DefaultDBEnvironment.Database, pf2_Sens_AbstY);
    } 

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf2_Sens_AbstY(Database database, double? pf2_Sens_AbstY ) 
    {
      return FindByField(database, "Pf2_Sens_AbstY", pf2_Sens_AbstY);
    }

    /// <summary>
    /// The eight Verst lookups differ only in their column literal: Pf1_Verst1 to Pf1_Verst4, then
    /// Pf2_Verst1 to Pf2_Verst4.
    /// </summary>
    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf1_Verst1( double? pf1_Verst1 )
    {
      return FindByPf1_Verst1(DefaultDBEnvironment.Database, pf1_Verst1);
    } 

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf1_Verst1(Database database, double? pf1_Verst1 ) 
    {
      return FindByField(database, "Pf1_Verst1", pf1_Verst1);
    }

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf1_Verst2( double? pf1_Verst2 )
    {
      return FindByPf1_Verst2(DefaultDBEnvironment.Database, pf1_Verst2);
    } 

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf1_Verst2(Database database, double? pf1_Verst2 ) 
    {
      return FindByField(database, "Pf1_Verst2", pf1_Verst2);
    }

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf1_Verst3( double? pf1_Verst3 )
    {
      return FindByPf1_Verst3(DefaultDBEnvironment.Database, pf1_Verst3);
    } 

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf1_Verst3(Database database, double? pf1_Verst3 ) 
    {
      return FindByField(database, "Pf1_Verst3", pf1_Verst3);
    }

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf1_Verst4( double? pf1_Verst4 )
    {
      return FindByPf1_Verst4(DefaultDBEnvironment.Database, pf1_Verst4);
    } 

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf1_Verst4(Database database, double? pf1_Verst4 ) 
    {
      return FindByField(database, "Pf1_Verst4", pf1_Verst4);
    }

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf2_Verst1( double? pf2_Verst1 )
    {
      return FindByPf2_Verst1(DefaultDBEnvironment.Database, pf2_Verst1);
    } 

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf2_Verst1(Database database, double? pf2_Verst1 ) 
    {
      return FindByField(database, "Pf2_Verst1", pf2_Verst1);
    }

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf2_Verst2( double? pf2_Verst2 )
    {
      return FindByPf2_Verst2(DefaultDBEnvironment.Database, pf2_Verst2);
    } 

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf2_Verst2(Database database, double? pf2_Verst2 ) 
    {
      return FindByField(database, "Pf2_Verst2", pf2_Verst2);
    }

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf2_Verst3( double? pf2_Verst3 )
    {
      return FindByPf2_Verst3(DefaultDBEnvironment.Database, pf2_Verst3);
    } 

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf2_Verst3(Database database, double? pf2_Verst3 ) 
    {
      return FindByField(database, "Pf2_Verst3", pf2_Verst3);
    }

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf2_Verst4( double? pf2_Verst4 )
    {
      return FindByPf2_Verst4(DefaultDBEnvironment.Database, pf2_Verst4);
    } 

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByPf2_Verst4(Database database, double? pf2_Verst4 ) 
    {
      return FindByField(database, "Pf2_Verst4", pf2_Verst4);
    }

    /// <summary>
    /// Devicedriver and DeviceConfig take int? rather than double?, matching the GetNullableInt
    /// reads in createObject.
    /// </summary>
    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByDevicedriver( int? devicedriver )
    {
      return FindByDevicedriver(DefaultDBEnvironment.Database, devicedriver);
    } 

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByDevicedriver(Database database, int? devicedriver ) 
    {
      return FindByField(database, "Devicedriver", devicedriver);
    }

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByDeviceConfig( int? deviceConfig )
    {
      return FindByDeviceConfig(DefaultDBEnvironment.Database, deviceConfig);
    } 

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByDeviceConfig(Database database, int? deviceConfig ) 
    {
      return FindByField(database, "DeviceConfig", deviceConfig);
    }

    /// <summary>
    /// Name is the only reference-typed filter. The string goes through to FindByField as it was
    /// passed, null included.
    /// </summary>
    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByName( string name )
    {
      return FindByName(DefaultDBEnvironment.Database, name);
    } 

    /// <summary>
    /// The literal matches the GetString call in createObject, which is the only column read
    /// without a nullable getter.
    /// </summary>
    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByName(Database database, string name ) 
    {
      return FindByField(database, "Name", name);
    }

    /// <summary>
    /// Fmin and Nullmesstoleranz are the last two double? columns, and createObject reads them
    /// last.
    /// </summary>
    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByFmin( double? fmin )
    {
      return FindByFmin(DefaultDBEnvironment.Database, fmin);
    } 

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByFmin(Database database, double? fmin ) 
    {
      return FindByField(database, "Fmin", fmin);
    }

    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByNullmesstoleranz( double? nullmesstoleranz )
    {
      return FindByNullmesstoleranz(DefaultDBEnvironment.Database, nullmesstoleranz);
    } 

    /// <summary>
    /// Each Find method filters on exactly one column. A lookup that combines several columns is
    /// not offered here.
    /// </summary>
    public virtual List<BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity> FindByNullmesstoleranz(Database database, double? nullmesstoleranz ) 
    {
      return FindByField(database, "Nullmesstoleranz", nullmesstoleranz);
    }
  }
}
