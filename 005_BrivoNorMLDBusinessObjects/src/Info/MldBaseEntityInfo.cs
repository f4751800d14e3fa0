using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Info
{
  /// <summary>
  /// This class defines the member names of the <see cref="MldBaseEntity"/>.
  /// </summary>
  public static class MldBaseEntityInfo
  {
    /// <summary>Gives the name of the Table.</summary>
    /// <value>The Tablename.</value>
    public static string CLASSNAME
    {
      // The table name is read from the registered DAC's metadata on every access, so it reflects
      // the database-specific name rather than the class name.
      get { return DatabaseManager.Instance.GetDAC<MldBaseEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
    }

    /// <summary>This String[] contains all properties.</summary>
    public static readonly string[] PropertiesList = new string[] { 
    };
  }
}
