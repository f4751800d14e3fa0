using System;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using System.Drawing;

namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
	#region DatabaseStateEntity

	/// <summary>
	/// Business-Klasse, um DatabaseState-Daten zu speichern und zu laden.
	/// </summary>
	[Serializable]
	public class DatabaseStateEntity : DatabaseStateEntityBase
	{
		#region Konstruktoren
    /// <summary>
    /// Constructor for DatabaseStateEntity.
    /// </summary>
	  public DatabaseStateEntity()
	  {
	  }

    /// <summary>
    /// Initializes a new instance of the DatabaseStateEntity class.
		/// </summary>
		public DatabaseStateEntity(Database database)
			: base(database)
		{
		}

    /// <summary>
    /// Constructor for DatabaseStateEntity.
    /// </summary>
    /// <param name="loadingFromDatabase"></param>
    /// <param name="database"></param>
    public DatabaseStateEntity(Boolean loadingFromDatabase, Database database)
      : base(loadingFromDatabase, database)
	  {
	  }

		/// <summary>
		/// Initializes a new instance of the DatabaseStateEntity class,
		/// initializes all properties with the values given as parameters.
		/// </summary>
    public DatabaseStateEntity(Database database, String name, String title, Int32 color, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
      : base(database, name, title, color, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

    /// <summary>
    /// Initializes a new instance of the DatabaseStateEntity class,
    /// initializes all properties with the values given as parameters.
    /// </summary>
    public DatabaseStateEntity(Boolean loadingFromDatabase, Database database, Int32 databaseStateID, String name, String title, Int32 color, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
      : base(loadingFromDatabase, database, databaseStateID, name, title, color, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
    {
    }

		/// <summary>
		/// Initializes a new instance of the DatabaseState class, and copies all
		/// values from the given object. The new Object has no Object-ID.
		/// If you have copied a Database-Object, make shure to clear the unique
		/// column fields. (ObjectPI_NO)
		/// </summary>
		public DatabaseStateEntity(DmsBaseEntity _databaseState)
			: base(_databaseState)
		{
		}
		#endregion //"Konstruktoren"

    /// <summary>
    /// Saves the object; an empty title is replaced by the name.
    /// </summary>
    public override void Save()
    {
      // A null or empty Title is replaced by Name before saving, so a saved state always has a
      // Title as long as Name is set.
      if (String.IsNullOrEmpty(Title))
      {
        // Name may be at most 100 characters, which stays within Title's limit of 200, so this
        // assignment cannot raise a FieldLengthException.
        Title = Name;
      }
      base.Save();
    }

    /// <summary>
    /// Gets and sets an color in ARGB rerpesentation
    /// </summary>
    public Color StateColor 
    { 
      get
      { 
        // FromArgb(int) keeps the alpha byte stored in the value, so a value with alpha 0 comes
        // back as a fully transparent colour.
        return System.Drawing.Color.FromArgb(this.Color);
      }
      set
      {
        // ToArgb packs alpha, red, green and blue into a single Int32, so this setter changes
        // Color and raises its change events.
        this.Color = value.ToArgb();
      } 
    }
  }
	#endregion
}
