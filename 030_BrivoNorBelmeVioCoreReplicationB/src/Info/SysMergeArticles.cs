/*
 * Describes and implements the SysMergeArticles row entity. SysMergeArticlesEntityInfo supplies
 * the property-name strings, their table-qualified forms and the ordered name list.
 * SysMergeArticlesEntityBase keeps one private field per column, validates and publishes changes
 * through its property setters, and lets generic code read or write properties by name through
 * GetPropertyValue and SetPropertyValue. Each setter passes an Info constant as the property name
 * to raiseBeforePropertyChanged and propertyChanged, so the constants, the switch cases and
 * PropertiesList must stay in step with the property names. Save, UndoChanges, ResetAllLists and
 * SaveChilds only delegate to the base class.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.Info;

namespace BrivoNor.BelmeVioCore.Replication.BusinessObjects.Info {
    /// <summary>
    /// This class provides information about the Entity SysMergeArticles and its properties.
    /// </summary>
    public static class SysMergeArticlesEntityInfo {
        /// <summary>
        /// The plain names are const, so switch cases and setter calls that use them are compiled
        /// in as literals and never touch CLASSNAME. They are case-sensitive and must equal the
        /// property names exactly: "Artid" matches, while "artid" falls through to the base in
        /// GetPropertyValue.
        /// </summary>
        public const string ARTID = "Artid";
        /// <summary>
        /// The FULL names are static readonly, so CLASSNAME is read once during type
        /// initialization, which happens no later than the first read of any of them, and the
        /// prefix is fixed from then on. DatabaseManager.Instance must be able to return the DAC by
        /// that point. For a table name T, the result is "T.Artid".
        /// </summary>
        public static readonly string ARTIDFULL = CLASSNAME + ".Artid";
        public const string NAME = "Name";
        public static readonly string NAMEFULL = CLASSNAME + ".Name";
        public const string NICKNAME = "Nickname";
        public static readonly string NICKNAMEFULL = CLASSNAME + ".Nickname";
        public const string CONFLICT_TABLE = "Conflict_table";
        public static readonly string CONFLICT_TABLEFULL = CLASSNAME + ".Conflict_table";
        public const string ARTICLE_RESOLVER = "Article_resolver";
        public static readonly string ARTICLE_RESOLVERFULL = CLASSNAME + ".Article_resolver";
        public const string DESTINATION_OBJECT = "Destination_object";
        public static readonly string DESTINATION_OBJECTFULL = CLASSNAME + ".Destination_object";
        public const string DESTINATION_OWNER = "Destination_owner";
        public static readonly string DESTINATION_OWNERFULL = CLASSNAME + ".Destination_owner";
        public const string RESOLVER_INFO = "Resolver_info";
        public static readonly string RESOLVER_INFOFULL = CLASSNAME + ".Resolver_info";
        public const string VERIFY_RESOLVER_SIGNATURE = "Verify_resolver_signature";
        public static readonly string VERIFY_RESOLVER_SIGNATUREFULL = CLASSNAME + ".Verify_resolver_signature";
        /// <summary>
        /// Looked up anew on every read: it asks the DAC for SysMergeArticlesEntity for its last
        /// type-specific metadata and returns that metadata's database-specific table name. Direct
        /// reads follow the current metadata, while the FULL fields keep the value seen at type
        /// initialization.
        /// </summary>
        public static string CLASSNAME 
        {
            get 
            { 
                return DatabaseManager.Instance.GetDAC<SysMergeArticlesEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }
        /// <summary>
        /// Lists the same nine property names as the constants, in the order the properties are
        /// declared.
        /// </summary>
        public static readonly string[] PropertiesList = 
        {
         "Artid",
         "Name",
         "Nickname",
         "Conflict_table",
         "Article_resolver",
         "Destination_object",
         "Destination_owner",
         "Resolver_info",
         "Verify_resolver_signature",
        };
    }
}

namespace BrivoNor.BelmeVioCore.Replication.BusinessObjects.Entities.Base {
    /// <summary>
    /// This is an abstract base class for all SysMergeArticles.
    /// </summary>
    [PersistToTable("dbo", "SysMergeArticles")]
    [Serializable]
    public abstract class SysMergeArticlesEntityBase: AbstractBusinessObject, INotifyPropertyChanged
    {
        
#region Attributes
        /// <summary>
        /// Backing fields hold the current values. Constructors, initializeNewObject and CopyFrom
        /// write them directly, bypassing setter validation and change notification, while
        /// assignments through the public properties always go through the checks.
        /// </summary>
        private System.Guid _artid;        
        private string _name;
        private int _nickname;
        private string _conflict_table;
        private string _article_resolver;
        private string _destination_object;
        private string _destination_owner;
        private string _resolver_info;
        private int? _verify_resolver_signature;
#endregion
        
#region Foreign Key Attributes


#endregion
        
#region LstObjects
        /// <summary>
        /// Reference to a related MSmerge_conflicts_infoEntity held in a plain field. It is not
        /// validated, raises no change events, is not copied by CopyFrom, and is not reachable
        /// through GetPropertyValue or SetPropertyValue.
        /// </summary>
        private MSmerge_conflicts_infoEntity _MsMerge_conflitcs_infoLstObj;

#endregion

#region Constructors
        /// <summary>Standard constructor.</summary>
        public SysMergeArticlesEntityBase()
            : base()
        {
        }
        
        /// <summary>Standard constructor that allows setting of the database.</summary>
        public SysMergeArticlesEntityBase(Database database)
            : base(database)
        {
        }
        
        /// <summary>Constructor that can be used both for new objects or for objects that are loaded from the database.</summary>
        public SysMergeArticlesEntityBase(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
        }
  
 
  
        /// <summary>Copy-constructor.</summary>
        public SysMergeArticlesEntityBase(SysMergeArticlesEntityBase _sysMergeArticles)
            : base(_sysMergeArticles)
        {
        }
        
        
        
        /// <summary>
        /// Constructor with all MUST, ALWAYS and WRITEONCE attributes as parameters, can be used to create a new object 
        /// with specific values for primary keys.
        /// </summary>
        public SysMergeArticlesEntityBase(Database database, System.Guid artid, string name, int nickname, string conflict_table, string article_resolver, string destination_object, string destination_owner, string resolver_info, int? verify_resolver_signature)
            : base(database)
        {
        
          // Fields are assigned directly once base(database) has run, without the setters, so the
          // null and length checks do not apply to these arguments and no change events are
          // raised.
          _artid = artid;
          _name = name;
          _nickname = nickname;
          _conflict_table = conflict_table;
          _article_resolver = article_resolver;
          _destination_object = destination_object;
          _destination_owner = destination_owner;
          _resolver_info = resolver_info;
          _verify_resolver_signature = verify_resolver_signature;
        }
        
        /// <summary>
        /// Constructor with all MUST, ALWAYS and WRITEONCE attributes as parameters plus loadingFromDatabase, can be used to create a new object 
        /// with specific values for primary keys.
        /// </summary>
        public SysMergeArticlesEntityBase(bool loadingFromDatabase, Database database, System.Guid artid, string name, int nickname, string conflict_table, string article_resolver, string destination_object, string destination_owner, string resolver_info, int? verify_resolver_signature)
            : base(loadingFromDatabase, database)
        {
        
          // Same direct assignment as the constructor above, with loadingFromDatabase passed to
          // the base first.
          _artid = artid;
          _name = name;
          _nickname = nickname;
          _conflict_table = conflict_table;
          _article_resolver = article_resolver;
          _destination_object = destination_object;
          _destination_owner = destination_owner;
          _resolver_info = resolver_info;
          _verify_resolver_signature = verify_resolver_signature;
        }        
#endregion
#region Methods

        /// <summary>Method that is called if this object was created with the New-Keyword.</summary>
        protected override void initializeNewObject()
        {
            // A fresh primary key is generated for each new object, and the two NOT NULL strings
            // start empty rather than null, which satisfies the rule their setters enforce. The
            // fields are written directly, so no change events fire, and base initialization runs
            // afterwards.
            _artid = System.Guid.NewGuid();
          _name = "";
          _destination_object = "";
          base.initializeNewObject();
        }
        
        /// <summary>Method that is called when the object is loaded or created with the new-keyword.</summary>
        protected override void initialize()
        {
            // Only delegates to the base initialization.
            base.initialize();
        }
        
#endregion

#region Properties               
        
        /// <summary>
        /// Primary key column. Its setter follows the pattern every setter here shares: if the
        /// value differs, raiseBeforePropertyChanged is called with the property name, then the
        /// field is written, then propertyChanged is called. An equal value does nothing at all.
        /// </summary>
        [PrimaryKey(FieldLength = 0, Nullable = false)]
        public virtual System.Guid Artid
        {
            get 
            { 
            return _artid;
            }
            set
            {
            if (value != _artid)
            {
                raiseBeforePropertyChanged(SysMergeArticlesEntityInfo.ARTID);
                _artid = value;
                propertyChanged(SysMergeArticlesEntityInfo.ARTID);
            }
            } 
        }
        
        
        /// <summary>
        /// Untyped view of the key. The getter boxes the Guid, and the setter unboxes the value and
        /// goes through the Artid setter, so change events fire. A null value throws
        /// NullReferenceException, and a boxed non-Guid throws InvalidCastException.
        /// </summary>
        public override Object PrimaryKey 
        { 
            get 
            { 
                return _artid;
            }
            set
            {
                Artid = (System.Guid) value;
            }
        }
        
        
        
        /// <summary>
        /// Non-nullable column limited to 128 characters. Null throws NullNotAllowedException and a
        /// longer string throws FieldLengthException, both before any event or assignment. For
        /// example, 128 characters are accepted and 129 are rejected, while an empty string passes.
        /// </summary>
        [Persist(FieldLength = 128, Nullable = false)]
        public virtual string Name
        {
            get 
            { 
            return _name;
            }
            set
            {
            if(value == null)
            {
                throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], SysMergeArticlesEntityInfo.NAME));
            }              
                        if(value != null  && value.Length > 128)
                        {
                            throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], SysMergeArticlesEntityInfo.NAME, 128));
                        }            
            if (value != _name)
            {
                raiseBeforePropertyChanged(SysMergeArticlesEntityInfo.NAME);
                _name = value;
                propertyChanged(SysMergeArticlesEntityInfo.NAME);
            }
            } 
        }
        
        
        
        
        /// <summary>
        /// Integer column with no range check: any int is stored, and only a differing value
        /// triggers the change events.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual int Nickname
        {
            get 
            { 
            return _nickname;
            }
            set
            {            
            if (value != _nickname)
            {
                raiseBeforePropertyChanged(SysMergeArticlesEntityInfo.NICKNAME);
                _nickname = value;
                propertyChanged(SysMergeArticlesEntityInfo.NICKNAME);
            }
            } 
        }
        
        
        /// <summary>
        /// Nullable column: null is accepted and skips the length check, while a non-null string
        /// over 128 characters throws FieldLengthException.
        /// </summary>
        [Persist(FieldLength = 128, Nullable = true)]
        public virtual string Conflict_table
        {
            get 
            { 
            return _conflict_table;
            }
            set
            {            
                        if(value != null  && value.Length > 128)
                        {
                            throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], SysMergeArticlesEntityInfo.CONFLICT_TABLE, 128));
                        }            
            if (value != _conflict_table)
            {
                raiseBeforePropertyChanged(SysMergeArticlesEntityInfo.CONFLICT_TABLE);
                _conflict_table = value;
                propertyChanged(SysMergeArticlesEntityInfo.CONFLICT_TABLE);
            }
            } 
        }
        
        
        /// <summary>
        /// Same nullable pattern with a limit of 255 characters, so a 256-character string is
        /// rejected.
        /// </summary>
        [Persist(FieldLength = 255, Nullable = true)]
        public virtual string Article_resolver
        {
            get 
            { 
            return _article_resolver;
            }
            set
            {            
                        if(value != null  && value.Length > 255)
                        {
                            throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], SysMergeArticlesEntityInfo.ARTICLE_RESOLVER, 255));
                        }            
            if (value != _article_resolver)
            {
                raiseBeforePropertyChanged(SysMergeArticlesEntityInfo.ARTICLE_RESOLVER);
                _article_resolver = value;
                propertyChanged(SysMergeArticlesEntityInfo.ARTICLE_RESOLVER);
            }
            } 
        }
        
        
        
        
         
        /// <summary>
        /// Second NOT NULL string, checked like Name: null and strings over 128 characters both
        /// throw, which is why initializeNewObject seeds it with an empty string.
        /// </summary>
        [Persist(FieldLength = 128, Nullable = false)]
        public virtual string Destination_object
        {
            get 
            { 
            return _destination_object;
            }
            set
            {
            if(value == null)
            {
                throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], SysMergeArticlesEntityInfo.DESTINATION_OBJECT));
            }              
                        if(value != null  && value.Length > 128)
                        {
                            throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], SysMergeArticlesEntityInfo.DESTINATION_OBJECT, 128));
                        }            
            if (value != _destination_object)
            {
                raiseBeforePropertyChanged(SysMergeArticlesEntityInfo.DESTINATION_OBJECT);
                _destination_object = value;
                propertyChanged(SysMergeArticlesEntityInfo.DESTINATION_OBJECT);
            }
            } 
        }
        
        
        /// <summary>
        /// Nullable and limited to 128 characters, like Conflict_table.
        /// </summary>
        [Persist(FieldLength = 128, Nullable = true)]
        public virtual string Destination_owner
        {
            get 
            { 
            return _destination_owner;
            }
            set
            {            
                        if(value != null  && value.Length > 128)
                        {
                            throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], SysMergeArticlesEntityInfo.DESTINATION_OWNER, 128));
                        }            
            if (value != _destination_owner)
            {
                raiseBeforePropertyChanged(SysMergeArticlesEntityInfo.DESTINATION_OWNER);
                _destination_owner = value;
                propertyChanged(SysMergeArticlesEntityInfo.DESTINATION_OWNER);
            }
            } 
        }
        
        
        /// <summary>
        /// Nullable with a 517-character limit, the largest of the string columns: 517 characters
        /// pass and 518 throw.
        /// </summary>
        [Persist(FieldLength = 517, Nullable = true)]
        public virtual string Resolver_info
        {
            get 
            { 
            return _resolver_info;
            }
            set
            {            
                        if(value != null  && value.Length > 517)
                        {
                            throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], SysMergeArticlesEntityInfo.RESOLVER_INFO, 517));
                        }            
            if (value != _resolver_info)
            {
                raiseBeforePropertyChanged(SysMergeArticlesEntityInfo.RESOLVER_INFO);
                _resolver_info = value;
                propertyChanged(SysMergeArticlesEntityInfo.RESOLVER_INFO);
            }
            } 
        }
        
        
        /// <summary>
        /// Nullable int compared with the lifted != operator. Null to null raises no events, while
        /// null to 0, or 0 to null, counts as a change.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual int? Verify_resolver_signature
        {
            get 
            { 
            return _verify_resolver_signature;
            }
            set
            {            
            if (value != _verify_resolver_signature)
            {
                raiseBeforePropertyChanged(SysMergeArticlesEntityInfo.VERIFY_RESOLVER_SIGNATURE);
                _verify_resolver_signature = value;
                propertyChanged(SysMergeArticlesEntityInfo.VERIFY_RESOLVER_SIGNATURE);
            }
            } 
        }
#endregion 
#region Foreign Key Properties


#endregion

#region LstObjects
        /// <value>Property MsMerge_conflitcs_infoLstObj.</value>
        public virtual MSmerge_conflicts_infoEntity MsMerge_conflitcs_infoLstObj
        {
        	// Plain get and set: assigning here calls neither raiseBeforePropertyChanged nor
        	// propertyChanged.
        	get
        	{
        		return _MsMerge_conflitcs_infoLstObj;
        	}
        	set
        	{
        		_MsMerge_conflitcs_infoLstObj = value;
        	}
        }
        
#endregion
 
#region Database Functions

        /// <summary>
        /// Method that saves all owned child-objects.
        /// </summary>
        /// <param name="delete">Whether all the myChildren-objects should be deleted.</param>
        /// <param name="recursiveDelete">Whether the myChildren-objects should be deleted recursively.</param>
        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
            // Delegates unchanged; this override adds no child handling of its own.
            base.SaveChilds(delete, recursiveDelete);
        }

        /// <summary>
        /// Saves the complete object-graph in a transaction.
        /// </summary>
        public override void Save()
        {
            // Delegates to the base save; SaveTest shows a Delete followed by Save removing the
            // row.
            base.Save();
        }
#endregion

#region Helper Methods 
        /// <summary>
        /// Method that resets all foreign key lists.
        /// </summary>
        public override void ResetAllLists()
        {
            // Only the base reset runs; MsMerge_conflitcs_infoLstObj is not cleared here.
            base.ResetAllLists();
        }

        /// <summary>
        /// Restore all values to the values at the last call of the save method.
        /// </summary>
        public override bool UndoChanges()
        {
            // The restore is done entirely by the base; UndoTest checks that it returns all nine
            // properties to their last saved values.
            return base.UndoChanges();
        }

        /// <summary>
        /// Copy function, set all properties with clone-function.
        /// </summary> 
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // The cast throws InvalidCastException for any other type, and a null argument fails
            // on the first field access. Fields are copied directly, so no change events fire, and
            // the related-object reference is left untouched.
            SysMergeArticlesEntityBase _sysMergeArticles = (SysMergeArticlesEntityBase)abstractBusinessObject;
            
            // copy all basic attributes
            _artid = _sysMergeArticles._artid;
            _name = _sysMergeArticles._name;
            _nickname = _sysMergeArticles._nickname;
            _conflict_table = _sysMergeArticles._conflict_table;
            _article_resolver = _sysMergeArticles._article_resolver;
            _destination_object = _sysMergeArticles._destination_object;
            _destination_owner = _sysMergeArticles._destination_owner;
            _resolver_info = _sysMergeArticles._resolver_info;
            _verify_resolver_signature = _sysMergeArticles._verify_resolver_signature;

            // Carries over the source's object state as well as its values.
            _objectState = _sysMergeArticles._objectState;
        }
#endregion
        /// <summary>
        /// Name-based read: exact, case-sensitive matches on the Info constants return the property
        /// value. Value types are boxed, and Verify_resolver_signature comes back as null or a
        /// boxed int. Any other name is passed to the base.
        /// </summary>
        public override object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
                case SysMergeArticlesEntityInfo.ARTID:
                    return Artid;
                case SysMergeArticlesEntityInfo.NAME:
                    return Name;
                case SysMergeArticlesEntityInfo.NICKNAME:
                    return Nickname;
                case SysMergeArticlesEntityInfo.CONFLICT_TABLE:
                    return Conflict_table;
                case SysMergeArticlesEntityInfo.ARTICLE_RESOLVER:
                    return Article_resolver;
                case SysMergeArticlesEntityInfo.DESTINATION_OBJECT:
                    return Destination_object;
                case SysMergeArticlesEntityInfo.DESTINATION_OWNER:
                    return Destination_owner;
                case SysMergeArticlesEntityInfo.RESOLVER_INFO:
                    return Resolver_info;
                case SysMergeArticlesEntityInfo.VERIFY_RESOLVER_SIGNATURE:
                    return Verify_resolver_signature;
                default:
                    return base.GetPropertyValue(propertyName);
            }
        }

        /// <summary>
        /// Name-based write that goes through the public setters, so validation and change events
        /// apply just as with direct assignment. The casts need exact types: a boxed long for
        /// Nickname throws InvalidCastException, and null for Artid or Nickname throws
        /// NullReferenceException.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case SysMergeArticlesEntityInfo.ARTID:
						Artid = (System.Guid) value;
                    break;
                case SysMergeArticlesEntityInfo.NAME:
						Name = (string) value;
                    break;
                case SysMergeArticlesEntityInfo.NICKNAME:
						Nickname = (int) value;
                    break;
                case SysMergeArticlesEntityInfo.CONFLICT_TABLE:
						Conflict_table = (string) value;
                    break;
                case SysMergeArticlesEntityInfo.ARTICLE_RESOLVER:
						Article_resolver = (string) value;
                    break;
                case SysMergeArticlesEntityInfo.DESTINATION_OBJECT:
						Destination_object = (string) value;
                    break;
                case SysMergeArticlesEntityInfo.DESTINATION_OWNER:
						Destination_owner = (string) value;
                    break;
                case SysMergeArticlesEntityInfo.RESOLVER_INFO:
						Resolver_info = (string) value;
                    break;
                case SysMergeArticlesEntityInfo.VERIFY_RESOLVER_SIGNATURE:
						// The int? cast accepts both null and a boxed int.
						Verify_resolver_signature = (int?) value;
                    break;
                default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }

    }
}
