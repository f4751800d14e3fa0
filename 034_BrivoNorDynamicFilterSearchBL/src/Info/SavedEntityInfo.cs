namespace BrivoNor.DynamicFilterSearch.BL.Info
{
	using BrivoNor.Businessobjects;
	using BrivoNor.DynamicFilterSearch.BL;
  using BrivoNor.DynamicFilterSearch.BL.Info;
  using BrivoNor.DynamicFilterSearch.BL.Entities;

	/// <summary>
	/// Beschreibungsklasse für Saved
	/// </summary>
	public static class SavedEntityInfo
  {
    #region Declarations

    /// <summary>
    /// Systeminterner Klassenname
    /// </summary>
    public static string CLASSNAME { get { return DatabaseManager.Instance.GetDAC<SavedEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }

    /// <summary>
    /// Primärschlüssel
    /// </summary>
    public const string SAVEDID = "SavedID";
    /// <summary>
    /// Primärschlüssel mit Namespace
    /// </summary>
    public static readonly string SAVEDIDFULL = CLASSNAME + "." + SAVEDID;
    /// <summary>
    /// Fremdschlüssel
    /// </summary>
    public const string QUERYID = "QueryID";
    /// <summary>
    /// Fremdschlüssel mit Namespace
    /// </summary>
    public static readonly string QUERYIDFULL = CLASSNAME + "." + QUERYID;
    /// <summary>
    /// Titel
    /// </summary>
    public const string TITLE = "Title";
    /// <summary>
    /// Titel mit Namespace
    /// </summary>
    public static readonly string TITLEFULL = CLASSNAME + "." + TITLE;
    /// <summary>
    /// Aktiv
    /// </summary>
    public const string ISACTIVE = "IsActive";
    /// <summary>
    /// Aktiv mit Namespace
    /// </summary>
    public static readonly string ISACTIVEFULL = CLASSNAME + "." + ISACTIVE;
    /// <summary>
    /// Systemdatensatz
    /// </summary>
    public const string ISSYSTEM = "IsSystem";
    /// <summary>
    /// Systemdatensatz mit Namespace
    /// </summary>
    public static readonly string ISSYSTEMFULL = CLASSNAME + "." + ISSYSTEM;
    /// <summary>
    /// Benutzerdaten
    /// </summary>
    public const string USERDATA = "UserData";
    /// <summary>
    /// Benutzerdaten mit Namespace
    /// </summary>
    public static readonly string USERDATAFULL = CLASSNAME + "." + USERDATA;
    /// <summary>
    /// Column name of the sort position; ISequenceNo on SavedEntity maps onto it.
    /// </summary>
    public const string SEQUENCENUMBER = "SequenceNumber";
    /// <summary>
    /// Like the other FULL names, built from CLASSNAME once when the type initializes, so the DAC
    /// must be resolvable at that time.
    /// </summary>
    public static readonly string SEQUENCENUMBERFULL = CLASSNAME + "." + SEQUENCENUMBER;
    /// <summary>
    /// Zugehöriges Objekt
    /// </summary>
    public const string QUERYOBJ = "QueryObj";
    /// <summary>
    /// Verknüpfte Liste
    /// </summary>
    public const string QUERYLSTOBJ = "QueryLstObj";
    /// <summary>
    /// Verknüpfte Liste
    /// </summary>
    public const string SAVEDFIELDLSTOBJ = "SavedFieldLstObj";
    /// <summary>
    /// Verknüpfte Liste
    /// </summary>
    public const string SAVEDUSERDEFAULTLSTOBJ = "SavedUserDefaultLstObj";

    /// <summary>
    /// Liste mit allen Properties
    /// </summary>
    public static readonly string[] PropertiesList = {
			"SavedID",
			"QueryID",
			"Title",
			"IsActive",
			"IsSystem",
			"UserData",
			"SequenceNumber",
		};
    #endregion
  }
}
