namespace BrivoNor.DynamicFilterSearch.BL.Entities
{
  using System;

  using BrivoNor.Businessobjects;
  using BrivoNor.Businessobjects.Attributes;
  using BrivoNor.Datenbank;

  using BrivoNor.DynamicFilterSearch.BL;
  using BrivoNor.DynamicFilterSearch.BL.Entities.Base;
  using BrivoNor.DynamicFilterSearch.BL.Interfaces;
  using BrivoNor.DynamicFilterSearch.BL.DAC;
  using BrivoNor.DynamicFilterSearch.BL.Info;
  using BrivoNor.DynamicFilterSearch.BL.Custom;

	/// <summary>
	/// Business-Objekt für Saved
	/// </summary>
	[Serializable]
	public class SavedEntity : SavedEntityBase, IDFSSaved, ISequenceNo
	{
		#region Konstruktoren
		/// <summary>
    /// Konstruktor
    /// </summary>
    public SavedEntity () 
    {
    }
    
    /// <summary>
    /// Konstruktor mit Datenbankverbindung
    /// </summary>
    public SavedEntity (Database database) : base(database)
    {
    }

    /// <summary>
    /// Konstruktor mit Datenbankverbindung (mit Angabe ob Datensatz geladen werden soll)
    /// </summary>
    public SavedEntity (bool loadingFromDatabase, Database database) : base (loadingFromDatabase, database)
    {
    }
		
    /// <summary>
    /// Konstruktor mit Initialisierung aller Properties
    /// </summary>
    public SavedEntity (Database database, Guid savedID, Guid queryID, string title, bool isActive, bool isSystem, string userData , int sequenceNumber) : base (database, savedID, queryID, title, isActive, isSystem, userData , sequenceNumber)
    {
    }

    /// <summary>
    /// Konstruktor mit Initialisierung aller Properties (mit Angabe ob Datensatz geladen werden soll)
    /// </summary>
    public SavedEntity (bool loadingFromDatabase, Database database, Guid savedID, Guid queryID, string title, bool isActive, bool isSystem, string userData , int sequenceNumber) : base(loadingFromDatabase, database, savedID, queryID, title, isActive, isSystem, userData , sequenceNumber)
    {
    }

    /// <summary>
    /// Kopierkonstruktor
    /// </summary>
    public SavedEntity (DynamicFilterSearchBaseEntity _saved) : base(_saved)
    {
    }
		#endregion

    #region Init

    /// <summary>
    /// Initialisiert die Felder. Ruft u.a. initializeNewObject auf, falls es sich um ein neues Object handelt
    /// </summary>
    protected override void initialize()
    {
      // IsActive is set after base initialization, so it overrides whatever base initialize
      // assigned, also for loaded objects.
      base.initialize();
      IsActive = true;
    }

    /// <summary>
    /// Save, falls OnlyValidating auf true steht werden nur alle CanBe... Properties der Objekte überprüft
    /// </summary>
    public override void Save()
    {
      // Base Save Methode ausführen
      base.Save();
    }
    #endregion

    #region Benutzer-Standard

    /// <summary>
    /// Setzt diese gespeicherte Abfrage als Standard für den angegebenen Benutzer
    /// </summary>
    public void SetAsUserDefault(string userData)
    {
      // At most one default per user and query: an existing entry is pointed to this filter
      // instead of adding a second one.
      SavedUserDefaultEntity savedUserDefault = SavedUserDefaultDAC.Instance.GetDefaultForUser(userData, QueryObj);
      // The cast to object forces a reference comparison and bypasses any overloaded == operator.
      if ((object)savedUserDefault == null)
      {
        savedUserDefault = new SavedUserDefaultEntity();
        savedUserDefault.SavedObj = this;
        savedUserDefault.SavedID = SavedID;
        savedUserDefault.UserData = userData;
      }
      else
      {
        savedUserDefault.SavedObj = this;
        savedUserDefault.SavedID = SavedID;
      }
      // Saved on its own, not through this object's child list; the list cache is then cleared so
      // the next read reloads from the database.
      savedUserDefault.Save();
      ClearCacheSavedUserDefaultLstObj();
    }

    #endregion

    #region ISequenceNo Members


    /// <summary>
    /// ISequenceNo works on SequenceNumber, so both names share one value and one change
    /// notification.
    /// </summary>
    public int SequenceNo
    {
      get
      {
        return this.SequenceNumber;
      }
      set
      {
        this.SequenceNumber = value;
      }
    }

    #endregion
  }
}
