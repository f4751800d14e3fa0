using System;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;

using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Entities;

namespace BrivoNor.ThemiSync.BusinessObjects.Entities.Base
{
    /// <summary>
    /// This class represents a ConfigurationGroupMapping entity.
    /// 
    /// Business class for entity ConfigurationGroupMapping (ConfigurationGroupMapping)
    /// 
    /// This file is automatically created by the BrivoNor.Generator.Entity.
    /// Do not change this file.
    ///
    /// To add additional properties or change default behavior (like validation, ...)
    /// change the class ConfigurationGroupMapping in this same directory
    /// or define the scripts ConfigurationGroupMappingEntity-Generator.Entity.Add-PropertiesAtEnd-m.inc
    /// or ConfigurationGroupMappingEntity-Generator.Entity.Add-MethodsAndAttributesAtEnd-m.inc
    /// or ConfigurationGroupMappingEntity-Generator.Entity.Replace-Methods-m.inc
    /// with your code.
    /// </summary>
    [PersistToTable("ThemiSync", "ConfigurationGroupMapping")]
    [Serializable()]
    public abstract class ConfigurationGroupMappingEntityBase : ThemiSyncBaseEntityEntity, System.ComponentModel.INotifyPropertyChanged
    {
      /// <summary>
      /// The attribute _configurationGroupMappingID will map to the database column ConfigurationGroupMappingID in table ConfigurationGroupMapping.
      /// </summary>
      private	Guid _configurationGroupMappingID;
      /// <summary>
      /// The attribute _exportConfigurationGroupName will map to the database column ExportConfigurationGroupName in table ConfigurationGroupMapping.
      /// </summary>
      private	String _exportConfigurationGroupName;
      /// <summary>
      /// The attribute _configurationGroupName will map to the database column ConfigurationGroupName in table ConfigurationGroupMapping.
      /// </summary>
      private	String _configurationGroupName;
      /// <summary>
      /// The attribute _objectIsDeleted will map to the database column ObjectIsDeleted in table ConfigurationGroupMapping.
      /// </summary>
      private	Boolean _objectIsDeleted;
      /// <summary>
      /// The attribute _objectCreatedDateTime will map to the database column ObjectCreatedDateTime in table ConfigurationGroupMapping.
      /// </summary>
      private	DateTime _objectCreatedDateTime;
      /// <summary>
      /// The attribute _objectCreatedUserID will map to the database column ObjectCreatedUserID in table ConfigurationGroupMapping.
      /// </summary>
      private	Guid _objectCreatedUserID;
      /// <summary>
      /// The attribute _objectChangedDateTime will map to the database column ObjectChangedDateTime in table ConfigurationGroupMapping.
      /// </summary>
      private	DateTime _objectChangedDateTime;
      /// <summary>
      /// The attribute _objectChangedUserID will map to the database column ObjectChangedUserID in table ConfigurationGroupMapping.
      /// </summary>
      private	Guid _objectChangedUserID;

      #region constructors

      #region normal new objects.
      /// <summary>
      /// This constructor initiializes all attributes to their default values as defined in the field specification or custom properties file.
      /// </summary>
      public ConfigurationGroupMappingEntityBase() : base()
      {
      }

      /// <summary>
      /// This constructor initiializes all attributes to their default values as defined in the field specification or custom properties file.
      /// </summary>
      /// <param name="database">The database to use as default for saving this object.</param>
      public ConfigurationGroupMappingEntityBase(Database database) : base(database)
      {
      }

      /// <summary>
      /// This constructor initiializes all attributes to their default values as defined in the field specification or custom properties file.
      /// </summary>
      /// <param name="loadingFromDatabase">must always be false, otherwise the object is created in database loading mode without getting any field values</param>
      /// <param name="database">The database to use as default for saving this object.</param>
      public ConfigurationGroupMappingEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
      {
      }
      #endregion

      #region parent copy constructors
      /// <summary>
      /// Using this constructor you can create a new object while copying not only all attribute values but also all lazy loaded parent objects.
      /// Saving the newly created object ensures that it will have a new primary key and that this primary key will be set in the parent
      /// objects.
      /// </summary>
      /// <param name="_configurationGroupMapping"></param>
      public ConfigurationGroupMappingEntityBase(ThemiSyncBaseEntityEntity _configurationGroupMapping) : base(_configurationGroupMapping)
      {
        // The base constructor and CopyFrom both touch _objectState, so the state this constructor
        // set up is saved here and put back afterwards. Without this, the new object would take
        // over the source object's state instead of keeping its own.
        EObjectState objectState = this._objectState;
        // This copies every field, including the primary key, and at the end it copies the
        // source's _objectState.
        base.CopyFrom(_configurationGroupMapping);
        // This restores the state captured before the copy, overriding the state CopyFrom took
        // from the source.
        this._objectState = objectState;
      }

      #endregion
      #region loading constructors

      /// <summary>
      /// This constructor can be used like a virtual constructor from
      /// derived classes and it is used in computed properties.
      /// </summary>
      /// <returns></returns>
      public ConfigurationGroupMappingEntityBase(Database database
                                   ,Guid configurationGroupMappingID
                                   ,String exportConfigurationGroupName
                                   ,String configurationGroupName
                                   ,Boolean objectIsDeleted
                                   ,DateTime objectCreatedDateTime
                                   ,Guid objectCreatedUserID
                                   ,DateTime objectChangedDateTime
                                   ,Guid objectChangedUserID) : base(database)
      {
        // Fields are assigned directly, not through the setters. So no null or length check runs,
        // no change notification is raised, and DateTime values keep their milliseconds.
        this._configurationGroupMappingID = configurationGroupMappingID;
        this._exportConfigurationGroupName = exportConfigurationGroupName;
        this._configurationGroupName = configurationGroupName;
        this._objectIsDeleted = objectIsDeleted;
        this._objectCreatedDateTime = objectCreatedDateTime;
        this._objectCreatedUserID = objectCreatedUserID;
        this._objectChangedDateTime = objectChangedDateTime;
        this._objectChangedUserID = objectChangedUserID;
      }


      /// <summary>
      /// This constructor can be used like a virtual constructor from
      /// derived classes and it is used in computed properties.
      /// </summary>
      /// <param name="loadingFromDatabase">must always be true, otherwise the field values will not be set</param>
      /// <param name="database">The database where this object should retrieve lazy loaded parent objects from.</param>
      public ConfigurationGroupMappingEntityBase(bool loadingFromDatabase, Database database
                                   ,Guid configurationGroupMappingID
                                   ,String exportConfigurationGroupName
                                   ,String configurationGroupName
                                   ,Boolean objectIsDeleted
                                   ,DateTime objectCreatedDateTime
                                   ,Guid objectCreatedUserID
                                   ,DateTime objectChangedDateTime
                                   ,Guid objectChangedUserID) : base(loadingFromDatabase, database)
      {
        // This is the loading path. As in the other loading constructor, the setters are bypassed,
        // so values read from the database are taken as they are, without validation or change
        // events.
        this._configurationGroupMappingID = configurationGroupMappingID;
        this._exportConfigurationGroupName = exportConfigurationGroupName;
        this._configurationGroupName = configurationGroupName;
        this._objectIsDeleted = objectIsDeleted;
        this._objectCreatedDateTime = objectCreatedDateTime;
        this._objectCreatedUserID = objectCreatedUserID;
        this._objectChangedDateTime = objectChangedDateTime;
        this._objectChangedUserID = objectChangedUserID;
      }


      #endregion
      #endregion

      #region "init" methods
      /// <summary>
      /// This method is called automatically after a new object has been created to set
      /// default values.
      /// </summary>
      protected override void initializeNewObject()
      {
        // Every new object gets a fresh random key. The key is set before base.initializeNewObject
        // runs, so the base step already sees it.
        this._configurationGroupMappingID = Guid.NewGuid();
        // The names start as empty strings, not null, because both setters reject null and both
        // columns are declared non-nullable.
        this._exportConfigurationGroupName = "";
        this._configurationGroupName = "";
        base.initializeNewObject();

//INSERT-BEFORE:initializeNewObject-m.inc
//END

      }

      /// <summary>
      /// This method is called automatically after an object has been loaded from the database
      /// or after it has been saved.
      /// </summary>
      protected override void initialize()
      {

        base.initialize();

//INSERT-BEFORE:initialize-m.inc
//END

      }

      #endregion

      #region properties


      #region PrimaryKey
      /// <summary>
      /// This property returns the primary key PropertyDesc value (of type Guid) for the current object.
      /// </summary>
      /// <returns>the primary key (of type Guid) of the current object</returns>
      public override object PrimaryKey
      {
         // The getter returns the Guid boxed as object. The setter unboxes it, so a value of
         // another type throws InvalidCastException and null throws NullReferenceException.
         get { return this._configurationGroupMappingID; }
         // The value goes through the property setter, so changing the key raises a change
         // notification.
         set { this.ConfigurationGroupMappingID = (Guid) value; }
      }


      #endregion
      #region ConfigurationGroupMappingID
      /// <summary>
      /// This attribute returns the value of ConfigurationGroupMappingID (Guid) attribute of this object.
      /// </summary>
      /// <returns>the value of ConfigurationGroupMappingID (Guid) attribute of this object</returns>
      [PrimaryKey(FieldLength = 0, Nullable=false)]
      public virtual Guid ConfigurationGroupMappingID
      {
        get { return _configurationGroupMappingID; }
        set 
        {
          // A notification is raised only when the value actually differs. Assigning the same Guid
          // again has no effect.
          if (!value.Equals(this._configurationGroupMappingID)) 
          { 
            this._configurationGroupMappingID = value;
            propertyChanged("ConfigurationGroupMappingID");
          }
        }
      }


      #endregion
      #region ExportConfigurationGroupName
      /// <summary>
      /// This attribute returns the value of ExportConfigurationGroupName (String) attribute of this object.
      /// </summary>
      /// <returns>the value of ExportConfigurationGroupName (String) attribute of this object</returns>
      [Persist(FieldLength = 100, Nullable=false)]
      public virtual String ExportConfigurationGroupName
      {
        get { return _exportConfigurationGroupName; }
        set 
        {
          // Null is never stored. The column is non-nullable, and the field starts as an empty
          // string.
          if (value == null) {
            throw new NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "ExportConfigurationGroupName"));
          }
          // The limit of 100 matches FieldLength in the Persist attribute. For example, 100
          // characters are accepted and 101 throw FieldLengthException.
          if (value != null && value.Length > 100) {
            throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "ExportConfigurationGroupName", 100));
          }     
          // String.Equals is ordinal and case-sensitive, so changing "Group" to "group" counts as
          // a change and is notified.
          if (!value.Equals(this._exportConfigurationGroupName)) 
          { 
            this._exportConfigurationGroupName = value;
            propertyChanged("ExportConfigurationGroupName");
          }
        }
      }


      #endregion
      #region ConfigurationGroupName
      /// <summary>
      /// This attribute returns the value of ConfigurationGroupName (String) attribute of this object.
      /// </summary>
      /// <returns>the value of ConfigurationGroupName (String) attribute of this object</returns>
      [Persist(FieldLength = 100, Nullable=false)]
      public virtual String ConfigurationGroupName
      {
        get { return _configurationGroupName; }
        set 
        {
          // Same rules as ExportConfigurationGroupName: null is rejected before the length check.
          if (value == null) {
            throw new NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "ConfigurationGroupName"));
          }
          // The limit of 100 matches FieldLength in the Persist attribute. A 101-character name
          // throws.
          if (value != null && value.Length > 100) {
            throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "ConfigurationGroupName", 100));
          }     
          if (!value.Equals(this._configurationGroupName)) 
          { 
            this._configurationGroupName = value;
            propertyChanged("ConfigurationGroupName");
          }
        }
      }


      #endregion
      #region ObjectIsDeleted
      /// <summary>
      /// This attribute returns the value of ObjectIsDeleted (Boolean) attribute of this object.
      /// </summary>
      /// <returns>the value of ObjectIsDeleted (Boolean) attribute of this object</returns>
      [Persist(FieldLength = 0, Nullable=false)]
      public virtual Boolean ObjectIsDeleted
      {
        get { return _objectIsDeleted; }
        set 
        {
          // Only a real change of the flag raises a notification.
          if (!value.Equals(this._objectIsDeleted)) 
          { 
            this._objectIsDeleted = value;
            propertyChanged("ObjectIsDeleted");
          }
        }
      }


      #endregion
      #region ObjectCreatedDateTime
      /// <summary>
      /// This attribute returns the value of ObjectCreatedDateTime (DateTime) attribute of this object.
      /// </summary>
      /// <returns>the value of ObjectCreatedDateTime (DateTime) attribute of this object</returns>
      [Persist(FieldLength = 0, Nullable=false)]
      [InsertValue("NowCalculator")]
      public virtual DateTime ObjectCreatedDateTime
      {
        get { return _objectCreatedDateTime; }
        set 
        {
          // Everything below whole seconds is dropped. For example, 12:30:45.678 is stored as
          // 12:30:45.
          DateTime dateTime = value;
          // The new DateTime is built from its parts, so its Kind is always Unspecified whatever
          // the input's Kind was.
          DateTime valueWithoutMilliseconds = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second);
          // The comparison uses the truncated value. Setting 12:30:45.100 over a stored 12:30:45
          // is therefore no change and raises no event.
          if (!valueWithoutMilliseconds.Equals(this._objectCreatedDateTime)) 
          { 
            this._objectCreatedDateTime = valueWithoutMilliseconds;
            propertyChanged("ObjectCreatedDateTime");
          }
        }
      }


      #endregion
      #region ObjectCreatedUserID
      /// <summary>
      /// This attribute returns the value of ObjectCreatedUserID (Guid) attribute of this object.
      /// </summary>
      /// <returns>the value of ObjectCreatedUserID (Guid) attribute of this object</returns>
      [Persist(FieldLength = 0, Nullable=false)]
      [InsertValue("CurrentUserCalculator")]
      public virtual Guid ObjectCreatedUserID
      {
        get { return _objectCreatedUserID; }
        set 
        {
          // Only a real change of the user id raises a notification.
          if (!value.Equals(this._objectCreatedUserID)) 
          { 
            this._objectCreatedUserID = value;
            propertyChanged("ObjectCreatedUserID");
          }
        }
      }


      #endregion
      #region ObjectChangedDateTime
      /// <summary>
      /// This attribute returns the value of ObjectChangedDateTime (DateTime) attribute of this object.
      /// </summary>
      /// <returns>the value of ObjectChangedDateTime (DateTime) attribute of this object</returns>
      [Persist(FieldLength = 0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
      [InsertValue("NowCalculator")]
      [SaveValue("NowCalculator")]
      public virtual DateTime ObjectChangedDateTime
      {
        get { return _objectChangedDateTime; }
        set 
        {
          // Same truncation as ObjectCreatedDateTime: milliseconds are dropped and Kind becomes
          // Unspecified.
          DateTime dateTime = value;
          DateTime valueWithoutMilliseconds = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second);
          // Sub-second differences never count as a change here.
          if (!valueWithoutMilliseconds.Equals(this._objectChangedDateTime)) 
          { 
            this._objectChangedDateTime = valueWithoutMilliseconds;
            propertyChanged("ObjectChangedDateTime");
          }
        }
      }


      #endregion
      #region ObjectChangedUserID
      /// <summary>
      /// This attribute returns the value of ObjectChangedUserID (Guid) attribute of this object.
      /// </summary>
      /// <returns>the value of ObjectChangedUserID (Guid) attribute of this object</returns>
      [Persist(FieldLength = 0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
      [InsertValue("CurrentUserCalculator")]
      [SaveValue("CurrentUserCalculator")]
      public virtual Guid ObjectChangedUserID
      {
        get { return _objectChangedUserID; }
        set 
        {
          // Only a real change raises a notification.
          if (!value.Equals(this._objectChangedUserID)) 
          { 
            this._objectChangedUserID = value;
            propertyChanged("ObjectChangedUserID");
          }
        }
      }


      #endregion

//INSERT-BEFORE:Add-PropertiesAtEnd-m.inc
//END

      #endregion

      #region "CopyFrom"  (used especially during the computation of property formulas)
      /// <summary>
      /// This method copies the data of the same concrete class to this object.
      /// This method is called from the inherited method CopyFrom (about 20 lines further down).
      /// Thus it is always called with a cast to the actual concrete class.
      /// </summary>
      /// <param name="abstractBusinessObject">the object with the data to be copied.</param>
      public override void CopyFrom(AbstractObject abstractBusinessObject)
      {
        // The cast throws InvalidCastException if the argument is not a
        // ConfigurationGroupMappingEntityBase.
        ConfigurationGroupMappingEntityBase _configurationGroupMapping = (ConfigurationGroupMappingEntityBase)(object)abstractBusinessObject;
        // Private fields are copied directly, so setter validation, truncation and change events
        // are all skipped.
        this._configurationGroupMappingID = _configurationGroupMapping._configurationGroupMappingID; 
        this._exportConfigurationGroupName = _configurationGroupMapping._exportConfigurationGroupName; 
        this._configurationGroupName = _configurationGroupMapping._configurationGroupName; 
        this._objectIsDeleted = _configurationGroupMapping._objectIsDeleted; 
        this._objectCreatedDateTime = _configurationGroupMapping._objectCreatedDateTime; 
        this._objectCreatedUserID = _configurationGroupMapping._objectCreatedUserID; 
        this._objectChangedDateTime = _configurationGroupMapping._objectChangedDateTime; 
        this._objectChangedUserID = _configurationGroupMapping._objectChangedUserID; 

        // The base part is copied after this class's own fields.
        base.CopyFrom(abstractBusinessObject);
        // The object state is taken from the source after the base copy, so this object ends in
        // the same state as the source.
        this._objectState = _configurationGroupMapping._objectState;
      }

      #endregion

      #region "subroutines3Body" (used especially during the computation of property formulas)
      #region generic property getters and setters used by formula evaluation
      
      /// <summary>
      /// Returns the value of a property determined by its name.   
      /// This method is mainly used at runtime during the evaluation of formulas (SetPropertyFormula, GetPropertyFormula, ...) or InitialValues or ... 
      /// </summary>
      /// <param name="propertyName">the name of the property (case is ignored in the comparison)</param>
      /// <returns>the value of the property</returns>
      public override object GetPropertyValue(string propertyName)
      {
         switch (propertyName)
         {
            // Matching is by exact, case-sensitive name. Any name not listed here is passed on to
            // the base class.
            case "ConfigurationGroupMappingID": return this.ConfigurationGroupMappingID; case "ExportConfigurationGroupName": return this.ExportConfigurationGroupName; case "ConfigurationGroupName": return this.ConfigurationGroupName; case "ObjectIsDeleted": return this.ObjectIsDeleted; case "ObjectCreatedDateTime": return this.ObjectCreatedDateTime; case "ObjectCreatedUserID": return this.ObjectCreatedUserID; case "ObjectChangedDateTime": return this.ObjectChangedDateTime; case "ObjectChangedUserID": return this.ObjectChangedUserID; 
            default: return base.GetPropertyValue(propertyName);
         }
      }
      
      /// <summary>
      /// Sets the value of the specified property.  
      /// This method is mainly used at runtime during the evaluation of formulas (SetPropertyAfterFormula, SetPropertyFormula, ...) or InitialValues or ... 
      /// </summary>
      /// <param name="propertyName">the name of the property</param>
      /// <param name="value">the value of the property</param>
      public override void SetPropertyValue(string propertyName, object value)
      {
        switch (propertyName)
        {
            // Each value is cast to the property's type and assigned through the setter, so the
            // setter's validation still applies. Null for a Guid, Boolean or DateTime property
            // throws on unboxing.
            case "ConfigurationGroupMappingID": this.ConfigurationGroupMappingID = (Guid) value; break;case "ExportConfigurationGroupName": this.ExportConfigurationGroupName = (String) value; break;case "ConfigurationGroupName": this.ConfigurationGroupName = (String) value; break;case "ObjectIsDeleted": this.ObjectIsDeleted = (Boolean) value; break;case "ObjectCreatedDateTime": this.ObjectCreatedDateTime = (DateTime) value; break;case "ObjectCreatedUserID": this.ObjectCreatedUserID = (Guid) value; break;case "ObjectChangedDateTime": this.ObjectChangedDateTime = (DateTime) value; break;case "ObjectChangedUserID": this.ObjectChangedUserID = (Guid) value; break;
            // Names not known here are delegated to the base class.
            default: base.SetPropertyValue(propertyName, value); break;
        }
      }
      #endregion

//INSERT-BEFORE:generated-methods-m.inc
//END

      #endregion
    }
}
