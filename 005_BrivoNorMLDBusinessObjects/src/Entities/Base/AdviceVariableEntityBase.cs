/*
 * Maps one row of table AdviceVariable in schema Mld onto private fields and tracks edits through
 * setters that call raiseBeforePropertyChanged before and propertyChanged after each real change.
 * Two child lists, AdviceVariableValue and VariableJumpConfigurationAssignment, are loaded lazily
 * through their DAC singletons by AdviceVariableID and held in caches created on first access.
 * SaveChilds walks both caches, stamps the parent key and database on each child, saves it, then
 * empties the cache so the next read queries again. UndoChanges and ResetAllLists reset the same
 * caches. CopyFrom and the GetPropertyValue/SetPropertyValue switches give access by name to the
 * nine persisted fields and hand any other name to the base class.
 */
#region

using System;
using System.Collections.Generic;
using System.Dynamic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.MLD.BusinessObjects.DAC;

#endregion

namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
  #region Entityklasse AdviceVariableEntityBase

  /// <summary>
  /// <para>Diese Entity kann Datensätze der Tabelle AdviceVariable (Beratungsvariable) laden, speichern und löschen.
  /// Es ist auch möglich Referenzen entity-übergreifend zu verfolgen - beispielsweise von einer AdviceVariable auf alle AdviceVariableValuesLstObj und umgekehrt.
  /// AdviceVariableValuesLstObj und umgekehrt </para>
  /// <para>Beratungsvariable</para>
  /// </summary>
  [Serializable]
  [PersistToTable("Mld", "AdviceVariable")]
  public abstract class AdviceVariableEntityBase : MldBaseEntity, INotifyPropertyChanged
  {
    #region Attribute

    private Guid _adviceVariableID;
    private String _name;
    private String _name_en;
    private decimal? _defaultValue;
    private bool _objectIsDeleted;
    private DateTime _objectCreatedDateTime;
    private Guid _objectCreatedUserID;
    private DateTime _objectChangedDateTime;
    private Guid _objectChangedUserID;
    /// <summary>
    /// Backing field for the lazily created value list; it stays null until the
    /// cacheAdviceVariableValueLstObj getter first runs, and ResetAllLists tests it directly for
    /// that reason.
    /// </summary>
    private BusinessObjectsList<AdviceVariableValueEntity> _cacheAdviceVariableValueLstObj;
    private BusinessObjectsList<VariableJumpConfigurationAssignmentEntity> _cacheVariableJumpConfigurationAssignmentLstObj;

    #endregion Attribute

    #region Konstruktoren

    public AdviceVariableEntityBase() : base() { }

    public AdviceVariableEntityBase(Database database) : base(database) { }

    public AdviceVariableEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }

    /// <summary>
    /// Kopiekonstruktor für die Klasse AdviceVariableEntityBase.
    /// </summary>
    public AdviceVariableEntityBase(MldBaseEntity _adviceVariable) : base(_adviceVariable)
    {
      // The state set by the base constructor is saved here because CopyFrom ends by copying the
      // source's _objectState; restoring it keeps this new object's own state rather than the
      // source's.
      EObjectState _save = _objectState;
      CopyFrom(_adviceVariable);
      _objectState = _save;
    }

    /// <summary>
    /// Konstruktor für die Klasse AdviceVariableEntityBase.
    /// </summary>
    public AdviceVariableEntityBase(Database database, Guid adviceVariableID, String name, String name_en, decimal? defaultValue, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(database)
    {
      // Fields are assigned directly, bypassing the setters, so no change events fire and the Name
      // null and length checks are not applied to these arguments.
      _adviceVariableID = adviceVariableID;
      _name = name;
      _name_en = name_en;
      _defaultValue = defaultValue;
      _objectIsDeleted = objectIsDeleted;
      _objectCreatedDateTime = objectCreatedDateTime;
      _objectCreatedUserID = objectCreatedUserID;
      _objectChangedDateTime = objectChangedDateTime;
      _objectChangedUserID = objectChangedUserID;
    }
    
    /// <summary>
    /// Konstruktor für die Klasse AdviceVariableEntityBase.
    /// </summary>
    public AdviceVariableEntityBase(bool loadingFromDatabase, Database database, Guid adviceVariableID, String name, String name_en, decimal? defaultValue, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(loadingFromDatabase, database)
    {
      _adviceVariableID = adviceVariableID;
      _name = name;
      _name_en = name_en;
      _defaultValue = defaultValue;
      _objectIsDeleted = objectIsDeleted;
      _objectCreatedDateTime = objectCreatedDateTime;
      _objectCreatedUserID = objectCreatedUserID;
      _objectChangedDateTime = objectChangedDateTime;
      _objectChangedUserID = objectChangedUserID;
    }
    #endregion Konstruktoren

    #region Initialisierung

    protected override void initializeNewObject()
    {
      // A new object gets a fresh Guid key and an empty Name, so the non-nullable Name column
      // holds a value before the base initialisation runs.
      _adviceVariableID = Guid.NewGuid();
      _name = "";
      base.initializeNewObject();
    }

    protected override void initialize()
    {
      base.initialize();      
    }

	#endregion Initialisierung

    #region Eigenschaften/Properties

    public override object PrimaryKey
    {
      get { return _adviceVariableID; }
      // Assigning through AdviceVariableID rather than the field makes the change events fire; a
      // value that is not a boxed Guid fails the cast with InvalidCastException.
      set { AdviceVariableID = (Guid) value; }
    }

    [PrimaryKey(FieldLength = 0, Nullable = false)]
    public virtual Guid AdviceVariableID
    {
      get { return _adviceVariableID; }
      // Events fire only when the value really differs; assigning the current key again does
      // nothing.
      set { if (value != _adviceVariableID) { raiseBeforePropertyChanged("AdviceVariableID");_adviceVariableID = value; propertyChanged("AdviceVariableID");}}
    }
    
    
    [Persist(FieldLength = 100, Nullable = false)]
    public virtual String Name
    {
      get { return _name; }
      set 
	  {		
		// Name rejects null with NullNotAllowedException and anything over 100 characters with
		// FieldLengthException, both built from resource texts. For example, 100 characters are
		// accepted and 101 throw before any event is raised.
		if (value == null) {
          throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name")); 
		}
      	if (value != null && value.Length > 100)
      	{
      		throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
      	}
        if (value != _name) { raiseBeforePropertyChanged("Name");_name = value; propertyChanged("Name");}}
    }
    
    
    [Persist(FieldLength = 100, Nullable = true)]
    public virtual String Name_en
    {
      get { return _name_en; }
      set 
	  {		
      	// Unlike Name, Name_en accepts null, matching Nullable = true; only the 100-character
      	// limit is enforced.
      	if (value != null && value.Length > 100)
      	{
      		throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_en", 100));
      	}
        if (value != _name_en) { raiseBeforePropertyChanged("Name_en");_name_en = value; propertyChanged("Name_en");}}
    }
    
    
    [Persist(FieldLength = 0, Nullable = true)]
    public virtual decimal? DefaultValue
    {
      get { return _defaultValue; }
      // Lifted decimal? comparison treats null and 0 as different, so changing null to 0 raises
      // both events.
      set { if (value != _defaultValue) { raiseBeforePropertyChanged("DefaultValue");_defaultValue = value; propertyChanged("DefaultValue");}}
    }
    
    
    [Persist(FieldLength = 0, Nullable = false)]
    public virtual bool ObjectIsDeleted
    {
      get { return _objectIsDeleted; }
      set { if (value != _objectIsDeleted) { raiseBeforePropertyChanged("ObjectIsDeleted");_objectIsDeleted = value; propertyChanged("ObjectIsDeleted");}}
    }
    
    
    /// <summary>
    /// Per its Persist attribute this field is left out of sync hash generation; its InsertValue
    /// attribute names NowCalculator.
    /// </summary>
    [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
    [InsertValue("NowCalculator")]
    public virtual DateTime ObjectCreatedDateTime
    {
      get { return _objectCreatedDateTime; }
      set { if (value != _objectCreatedDateTime) { raiseBeforePropertyChanged("ObjectCreatedDateTime");_objectCreatedDateTime = value; propertyChanged("ObjectCreatedDateTime");}}
    }
    
    
    [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
    [InsertValue("CurrentUserCalculator")]
    public virtual Guid ObjectCreatedUserID
    {
      get { return _objectCreatedUserID; }
      set { if (value != _objectCreatedUserID) { raiseBeforePropertyChanged("ObjectCreatedUserID");_objectCreatedUserID = value; propertyChanged("ObjectCreatedUserID");}}
    }
    
    
    /// <summary>
    /// The changed-stamp fields are ignored for optimistic concurrency and sync hashing, and unlike
    /// the created fields they carry a SaveValue attribute as well as InsertValue.
    /// </summary>
    [Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
    [InsertValue("NowCalculator")]
    [SaveValue("NowCalculator")]
    public virtual DateTime ObjectChangedDateTime
    {
      get { return _objectChangedDateTime; }
      set { if (value != _objectChangedDateTime) { raiseBeforePropertyChanged("ObjectChangedDateTime");_objectChangedDateTime = value; propertyChanged("ObjectChangedDateTime");}}
    }
    
    
    [Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
    [InsertValue("CurrentUserCalculator")]
    [SaveValue("CurrentUserCalculator")]
    public virtual Guid ObjectChangedUserID
    {
      get { return _objectChangedUserID; }
      set { if (value != _objectChangedUserID) { raiseBeforePropertyChanged("ObjectChangedUserID");_objectChangedUserID = value; propertyChanged("ObjectChangedUserID");}}
    }
    
    
    #region verlinkte Objekte
    [LinkedObjectProperty(typeof(AdviceVariableValueEntity), "AdviceVariableObj")]
    public virtual BusinessObjectsList<AdviceVariableValueEntity> AdviceVariableValueLstObj
    { 
      get
      {
		// The query runs only when a Database is set and the cache is not marked loaded; with no
		// Database the cache is returned as it stands, possibly empty. Once IsLoaded is true,
		// later reads skip the DAC.
		if (Database != null && !cacheAdviceVariableValueLstObj.IsLoaded) {		    	
	    	// Liste aus der Datenbank laden
	    	List<AdviceVariableValueEntity> _param = new List<AdviceVariableValueEntity>();
	    	// The rows come from AdviceVariableValueDAC by this entity's AdviceVariableID; the
	    	// empty list created just above is replaced by the result.
	    	_param = AdviceVariableValueDAC.Instance.FindByAdviceVariableID(Database, AdviceVariableID);
	    	cacheAdviceVariableValueLstObj.LoadList(_param);
		}
      	return cacheAdviceVariableValueLstObj;                        
      }
    }

    private BusinessObjectsList<AdviceVariableValueEntity> cacheAdviceVariableValueLstObj
    {
      get
      {
        if (_cacheAdviceVariableValueLstObj == null)
        {
          // The cache is created with this entity as owner the first time any member reads it.
          _cacheAdviceVariableValueLstObj = new BusinessObjectsList<AdviceVariableValueEntity>(this);
        }

        return _cacheAdviceVariableValueLstObj;
      }
    }

    /// <summary>
    /// Emptying the cache and clearing IsLoaded makes the next read of AdviceVariableValueLstObj
    /// query the database again.
    /// </summary>
    public void ClearCacheAdviceVariableValueLstObj()
    {
      cacheAdviceVariableValueLstObj.Clear();
      cacheAdviceVariableValueLstObj.IsLoaded = false;
    }
    [LinkedObjectProperty(typeof(VariableJumpConfigurationAssignmentEntity), "AdviceVariableObj")]
    public virtual BusinessObjectsList<VariableJumpConfigurationAssignmentEntity> VariableJumpConfigurationAssignmentLstObj
    { 
      get
      {
		// Same lazy pattern as the value list, loading through
		// VariableJumpConfigurationAssignmentDAC by AdviceVariableID.
		if (Database != null && !cacheVariableJumpConfigurationAssignmentLstObj.IsLoaded) {		    	
	    	// Liste aus der Datenbank laden
	    	List<VariableJumpConfigurationAssignmentEntity> _param = new List<VariableJumpConfigurationAssignmentEntity>();
	    	_param = VariableJumpConfigurationAssignmentDAC.Instance.FindByAdviceVariableID(Database, AdviceVariableID);
	    	cacheVariableJumpConfigurationAssignmentLstObj.LoadList(_param);
		}
      	return cacheVariableJumpConfigurationAssignmentLstObj;                        
      }
    }

    private BusinessObjectsList<VariableJumpConfigurationAssignmentEntity> cacheVariableJumpConfigurationAssignmentLstObj
    {
      get
      {
        if (_cacheVariableJumpConfigurationAssignmentLstObj == null)
        {
          _cacheVariableJumpConfigurationAssignmentLstObj = new BusinessObjectsList<VariableJumpConfigurationAssignmentEntity>(this);
        }

        return _cacheVariableJumpConfigurationAssignmentLstObj;
      }
    }

    /// <summary>
    /// Resets the jump configuration cache so its next read queries again.
    /// </summary>
    public void ClearCacheVariableJumpConfigurationAssignmentLstObj()
    {
      cacheVariableJumpConfigurationAssignmentLstObj.Clear();
      cacheVariableJumpConfigurationAssignmentLstObj.IsLoaded = false;
    }


	#region generische Variante AdviceVariableValue

	/// <summary>
	/// The child receives this entity's key before it joins the cache. IsLoaded is then set to
	/// true, so a later read returns the cache without querying, even if the stored rows were never
	/// loaded into it.
	/// </summary>
	public virtual AdviceVariableValueEntity AddToAdviceVariableValueLstObj(AdviceVariableValueEntity _adviceVariableValue)
	{
	  _adviceVariableValue.AdviceVariableID = AdviceVariableID;
      cacheAdviceVariableValueLstObj.Add(_adviceVariableValue);
      cacheAdviceVariableValueLstObj.IsLoaded = true;
      return _adviceVariableValue;
	}

	#endregion

	#region generische Variante VariableJumpConfigurationAssignment

	/// <summary>
	/// Same as AddToAdviceVariableValueLstObj for jump configuration assignments: stamp the key,
	/// add, mark the cache loaded.
	/// </summary>
	public virtual VariableJumpConfigurationAssignmentEntity AddToVariableJumpConfigurationAssignmentLstObj(VariableJumpConfigurationAssignmentEntity _variableJumpConfigurationAssignment)
	{
	  _variableJumpConfigurationAssignment.AdviceVariableID = AdviceVariableID;
      cacheVariableJumpConfigurationAssignmentLstObj.Add(_variableJumpConfigurationAssignment);
      cacheVariableJumpConfigurationAssignmentLstObj.IsLoaded = true;
      return _variableJumpConfigurationAssignment;
	}

	#endregion

    #endregion
    #endregion Eigenschaften/Properties

    #region Persistenz

    /// <summary>
    /// Each cache is handled in turn, values first, then jump configurations, then the base class.
    /// A cache that was never read is created empty here, so its loop does nothing.
    /// </summary>
    protected override void SaveChilds(bool delete, bool recursiveDelete)
    {
	    	// Abhängige Objekte in der AdviceVariableValue-Eigenschaft AdviceVariableValueLstObj speichern.
		    // Wird die Methode mit delete = true aufgerufen, werden die Objekte gelöscht.
		    AdviceVariableValueEntity[] _adviceVariableValueLstAsAr = cacheAdviceVariableValueLstObj.WorkList.ToArray();
		    // The loop runs over an array copy of WorkList, so changes the child's Save makes to
		    // the list do not disturb the iteration.
		    foreach (AdviceVariableValueEntity _adviceVariableValue in _adviceVariableValueLstAsAr) {
				// Key and database are set again on every child, covering children added before
				// the parent key or Database changed.
				_adviceVariableValue.AdviceVariableID = AdviceVariableID;			    	
			    
				// Datenbankreferenz beim Kind setzen	
				_adviceVariableValue.Database = Database;
			    	
				// alle verlinkten Listen des Kindes löschen (ansonsten gibt es Probleme beim erneuten Speichern)
				_adviceVariableValue.ClearCacheAdviceVariableObj();
				
			    // Delete is called only when both delete and recursiveDelete are true; with delete
			    // alone the children are still saved, not deleted.
			    if (delete) {
				    if (recursiveDelete) {
				    	_adviceVariableValue.Delete();				    	
				    }
			    }
			    // Save runs for every child whether or not Delete was called first; afterwards the
			    // child's Database is set back to RootDatabase.
			    _adviceVariableValue.Save();
			    
				// Datenbankreferenz beim Kind löschen
				_adviceVariableValue.Database = _adviceVariableValue.Database.RootDatabase;  	
		    }
		    // Leere Daten am Ende
		    cacheAdviceVariableValueLstObj.ClearComplete();
		    // After all children are written, the cache is emptied and marked unloaded, so the
		    // next access reloads the stored rows; propertyChanged is raised with false as its
		    // second argument.
		    cacheAdviceVariableValueLstObj.IsLoaded = false;
			propertyChanged("AdviceVariableValueLstObj", false);	    	// Abhängige Objekte in der VariableJumpConfigurationAssignment-Eigenschaft VariableJumpConfigurationAssignmentLstObj speichern.
		    // Wird die Methode mit delete = true aufgerufen, werden die Objekte gelöscht.
		    VariableJumpConfigurationAssignmentEntity[] _variableJumpConfigurationAssignmentLstAsAr = cacheVariableJumpConfigurationAssignmentLstObj.WorkList.ToArray();
		    // The second loop repeats the same steps for the jump configuration assignments, again
		    // over an array snapshot of the work list.
		    foreach (VariableJumpConfigurationAssignmentEntity _variableJumpConfigurationAssignment in _variableJumpConfigurationAssignmentLstAsAr) {
				_variableJumpConfigurationAssignment.AdviceVariableID = AdviceVariableID;			    	
			    
				// Datenbankreferenz beim Kind setzen	
				_variableJumpConfigurationAssignment.Database = Database;
			    	
				// alle verlinkten Listen des Kindes löschen (ansonsten gibt es Probleme beim erneuten Speichern)
				_variableJumpConfigurationAssignment.ClearCacheAdviceVariableObj();
				
			    if (delete) {
				    if (recursiveDelete) {
				    	// As with the values, deletion happens only when delete and
				    	// recursiveDelete are both true.
				    	_variableJumpConfigurationAssignment.Delete();				    	
				    }
			    }
			    _variableJumpConfigurationAssignment.Save();
			    
				// Datenbankreferenz beim Kind löschen
				_variableJumpConfigurationAssignment.Database = _variableJumpConfigurationAssignment.Database.RootDatabase;  	
		    }
		    // Leere Daten am Ende
		    cacheVariableJumpConfigurationAssignmentLstObj.ClearComplete();
		    cacheVariableJumpConfigurationAssignmentLstObj.IsLoaded = false;
			// Both child caches are processed before base.SaveChilds is called.
			propertyChanged("VariableJumpConfigurationAssignmentLstObj", false);	    base.SaveChilds(delete, recursiveDelete);
    }
        
    public override void Save()
    {	
		base.Save();      
    }

    public override void ResetAllLists()
    {
    	// Alle geänderten Kinder auch in den Zustand „unverändert“ zurücksetzen.
		if (_cacheAdviceVariableValueLstObj != null) {
			// The backing fields are tested first, so caches that were never accessed are not
			// created just to be reset.
			cacheAdviceVariableValueLstObj.ClearIfNothingIsAddedOrDeleted();
		}    	
		if (_cacheVariableJumpConfigurationAssignmentLstObj != null) {
			cacheVariableJumpConfigurationAssignmentLstObj.ClearIfNothingIsAddedOrDeleted();
		}    	
		
    	base.ResetAllLists();
    }
    
    	/// <summary>
    	/// Unlike ResetAllLists, this goes through the cache properties, creating empty caches if
    	/// needed; both are fully cleared and marked unloaded before the base undo, whose result is
    	/// returned.
    	/// </summary>
    	public override bool UndoChanges()
	{
		// Alle geänderten Kinder auch in den Zustand „unverändert“ zurücksetzen.
    	cacheAdviceVariableValueLstObj.ClearComplete();
    	cacheAdviceVariableValueLstObj.IsLoaded = false;    	cacheVariableJumpConfigurationAssignmentLstObj.ClearComplete();
    	cacheVariableJumpConfigurationAssignmentLstObj.IsLoaded = false;    	
    	return base.UndoChanges();
	}
	
      #endregion Persistenz
    #region Objekt-Gleichheit

    /// <summary>
    /// Creates a copy of a AdviceVariableEntity object
    /// </summary>
    public override void CopyFrom(AbstractObject abstractBusinessObject)
    {
      // The cast throws InvalidCastException if the argument is not an AdviceVariableEntityBase.
      // Fields are copied directly, so no validation or change events occur, and the child caches
      // are not copied.
      AdviceVariableEntityBase _source = (AdviceVariableEntityBase) abstractBusinessObject;
      _adviceVariableID = _source._adviceVariableID;
      _name = _source._name;
      _name_en = _source._name_en;
      _defaultValue = _source._defaultValue;
      _objectIsDeleted = _source._objectIsDeleted;
      _objectCreatedDateTime = _source._objectCreatedDateTime;
      _objectCreatedUserID = _source._objectCreatedUserID;
      _objectChangedDateTime = _source._objectChangedDateTime;
      _objectChangedUserID = _source._objectChangedUserID;
      base.CopyFrom(abstractBusinessObject);
      // Set after base.CopyFrom, so the source's state is what this object ends up with.
      _objectState = _source._objectState;
    }

	#endregion Objekt-Gleichheit
	#region TxDataBinding


	/// <summary>
	/// Only the nine persisted fields are handled here; the child lists and any other name go to
	/// the base implementation.
	/// </summary>
	public override object GetPropertyValue(string propertyName)
	{
		switch(propertyName)
		{
          case "AdviceVariableID":
	       return AdviceVariableID;

          case "Name":
	       return Name;

          case "Name_en":
	       return Name_en;

          case "DefaultValue":
	       return DefaultValue;

          case "ObjectIsDeleted":
	       return ObjectIsDeleted;

          case "ObjectCreatedDateTime":
	       return ObjectCreatedDateTime;

          case "ObjectCreatedUserID":
	       return ObjectCreatedUserID;

          case "ObjectChangedDateTime":
	       return ObjectChangedDateTime;

          case "ObjectChangedUserID":
	       return ObjectChangedUserID;

		}
		return base.GetPropertyValue(propertyName);
	}


	/// <summary>
	/// Values pass through the property setters, so Name validation and change events apply. The
	/// casts unbox exactly: a boxed int for DefaultValue throws InvalidCastException, and null for
	/// a Guid, bool or DateTime field throws NullReferenceException, while null is accepted for
	/// DefaultValue and Name_en.
	/// </summary>
	public override void SetPropertyValue(string propertyName, object value)
	{
			switch (propertyName)
			{

              case "AdviceVariableID":
                AdviceVariableID = (Guid) value;
              	break;

              case "Name":
                Name = (String) value;
              	break;

              case "Name_en":
                Name_en = (String) value;
              	break;

              case "DefaultValue":
                DefaultValue = (decimal?) value;
              	break;

              case "ObjectIsDeleted":
                ObjectIsDeleted = (bool) value;
              	break;

              case "ObjectCreatedDateTime":
                ObjectCreatedDateTime = (DateTime) value;
              	break;

              case "ObjectCreatedUserID":
                ObjectCreatedUserID = (Guid) value;
              	break;

              case "ObjectChangedDateTime":
                ObjectChangedDateTime = (DateTime) value;
              	break;

              case "ObjectChangedUserID":
                ObjectChangedUserID = (Guid) value;
              	break;

				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
	}
	#endregion
  }

  #endregion Entityklasse AdviceVariableEntityBase
}
