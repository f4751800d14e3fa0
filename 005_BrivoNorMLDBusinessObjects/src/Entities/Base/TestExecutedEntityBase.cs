/*
 * Maps one row of the Mld TestExecuted table, named in the PersistToTable attribute, onto an
 * entity with a Guid key, foreign key ids, a timestamp, a weight, three length-limited texts, two
 * tri-state flags and a computer name. Each property setter returns early when the value is
 * unchanged; otherwise it calls raiseBeforePropertyChanged, stores the value and calls
 * propertyChanged, and the text setters first reject over-long input. Linked objects for five
 * many-to-one relations sit in single-entry cache lists, and their getters read the cache first
 * and then query a DAC by the stored id. Save copies ids from those caches into the key fields
 * before base.Save, while SaveChilds stamps this key onto each cached ExecutedActionEntity and
 * saves it. GetPropertyValue and SetPropertyValue route string names to the same properties.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
    /// <summary>
    /// Abstract base for the test-executed entity. Field storage, change hooks, linked-object
    /// caches and save ordering live here, and a derived type is needed to create an instance.
    /// </summary>
    [Serializable]
    [PersistToTable("Mld", "TestExecuted")]
    public abstract class TestExecutedEntityBase : MldBaseEntity, INotifyPropertyChanged
    {
        // Members for the linked objects for the object linked object 
        // cache (lists only works as a cache)
        private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity> _cacheExecutedActionLstObj = null;
        // *** END ***


        // Members for the linked objects for the object linked object 
        // cache for objects that belongs to this object
        // Lazy loaded releation
        private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.TestSuiteEntity> _cacheTestSuiteObj = null;
        /// <summary>
        /// Cache for the person relation. It has the same layout as the other single-object caches:
        /// null until the matching private property first creates it, then holding at most the one
        /// object put there by the PersonObj setter.
        /// </summary>
        private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonEntity> _cachePersonObj = null;
        /// <summary>
        /// Cache for the performance filter relation, which can be null. The PerformanceFilterObj
        /// setter clears this list when it is given null.
        /// </summary>
        private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.PerformanceFilterEntity> _cachePerformanceFilterObj = null;
        /// <summary>
        /// Cache for the jump configuration relation, which can be null. ResetAllLists tests this
        /// field for null, not the property, so no list is created just to be reset.
        /// </summary>
        private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.JumpConfigurationEntity> _cacheJumpConfigurationObj = null;
        /// <summary>
        /// Cache for the trainings focus relation, which can be null. UndoChanges reaches it
        /// through the property, so it is always created there.
        /// </summary>
        private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.TrainingsFocusEntity> _cacheTrainingsFocusObj = null;
        // *** END ***

        private System.Guid _testExecutedID;
        /// <summary>
        /// Foreign keys that cannot be null. On a new object they stay at Guid.Empty until they are
        /// set or Save copies them from a cached linked object.
        /// </summary>
        private System.Guid _testSuiteID;
        private System.Guid _personID;
        /// <summary>
        /// Nullable foreign keys. Null means no linked object, and the matching getter then returns
        /// null without touching the database.
        /// </summary>
        private System.Nullable<System.Guid> _jumpConfigurationID;
        private System.Nullable<System.Guid> _performanceFilterID;
        private System.Nullable<System.Guid> _trainingsFocusID;
        /// <summary>
        /// Measurement timestamp. It cannot be null, so an instance whose field is never assigned
        /// holds DateTime.MinValue.
        /// </summary>
        private System.DateTime _dateTime;
        /// <summary>
        /// Nullable weight. The setter uses lifted comparison, so 0 replacing null counts as a
        /// change and raises the change hooks.
        /// </summary>
        private System.Nullable<decimal> _weight;
        private string _comment;
        /// <summary>
        /// The two widget comment texts are capped at 500 characters by their setters; the general
        /// comment is capped at 100.
        /// </summary>
        private string _firstDefaultWidgetComment;
        private string _secondDefaultWidgetComment;
        private System.Nullable<bool> _isValid;
        private System.Nullable<bool> _isInProfile;
        /// <summary>
        /// Capped at 100 characters by the ComputerName setter.
        /// </summary>
        private string _computerName;
        /// <summary>
        /// Persisted id with no linked-object property or cache in this class; it is read and
        /// written only as a plain value.
        /// </summary>
        private System.Nullable<System.Guid> _referenceExecutedActionID;

        /// <summary>
        /// Empty constructor; all setup is left to the base class.
        /// </summary>
        public TestExecutedEntityBase()
            : base()
        {
 			//Nothing to initialize here...   
        }

        /// <summary>
        /// Binds the entity to a database and leaves all fields at their defaults.
        /// </summary>
        public TestExecutedEntityBase(Database database)
            : base(database)
        {
 			//Nothing to initialize here...    
        }

        /// <summary>
        /// Passes loadingFromDatabase to the base, which uses it when building an object from a
        /// stored row.
        /// </summary>
        public TestExecutedEntityBase(Boolean loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
 			//Nothing to initialize here...   
        }

        /// <summary>
        /// Copy constructor. base.CopyFrom is a non-virtual call, so it runs the base class's
        /// version and not the CopyFrom override defined further down.
        /// </summary>
        public TestExecutedEntityBase(MldBaseEntity _testExecuted)
            : base(_testExecuted)
        {
            // The object state set up by the constructors is kept here so it can be put back after
            // the copy.
            EObjectState _tmpObjectState = this._objectState;
            // Any object state the copy writes is overwritten on the next line, so the new
            // instance keeps the state it was constructed with.
            base.CopyFrom(_testExecuted);
            // Workaround to prevent property changed!
            this._objectState = _tmpObjectState;
        }
        
        /// <summary>
        /// Full-field constructor. It assigns the backing fields directly, so no change hooks fire
        /// and no length checks run; for example, a 150-character comment is accepted here,
        /// although the Comment setter would reject it.
        /// </summary>
        public TestExecutedEntityBase(Database database, System.Guid testExecutedID, System.Guid testSuiteID, System.Guid personID, System.Nullable<System.Guid> jumpConfigurationID, System.Nullable<System.Guid> performanceFilterID, System.Nullable<System.Guid> trainingsFocusID, System.DateTime dateTime, System.Nullable<decimal> weight, string comment, string firstDefaultWidgetComment, string secondDefaultWidgetComment, System.Nullable<bool> isValid, System.Nullable<bool> isInProfile, string computerName, System.Nullable<System.Guid> referenceExecutedActionID)
            : base(database)
        {
            this._testExecutedID = testExecutedID;
            this._testSuiteID = testSuiteID;
            this._personID = personID;
            this._jumpConfigurationID = jumpConfigurationID;
            this._performanceFilterID = performanceFilterID;
            this._trainingsFocusID = trainingsFocusID;
            this._dateTime = dateTime;
            this._weight = weight;
            this._comment = comment;
            this._firstDefaultWidgetComment = firstDefaultWidgetComment;
            this._secondDefaultWidgetComment = secondDefaultWidgetComment;
            this._isValid = isValid;
            this._isInProfile = isInProfile;
            this._computerName = computerName;
            this._referenceExecutedActionID = referenceExecutedActionID;
        }
        
        /// <summary>
        /// Same direct assignment as the constructor above, with the loadingFromDatabase flag also
        /// passed to the base. It suits filling an entity from a stored row without raising change
        /// events.
        /// </summary>
        public TestExecutedEntityBase(Boolean loadingFromDatabase, Database database, System.Guid testExecutedID, System.Guid testSuiteID, System.Guid personID, System.Nullable<System.Guid> jumpConfigurationID, System.Nullable<System.Guid> performanceFilterID, System.Nullable<System.Guid> trainingsFocusID, System.DateTime dateTime, System.Nullable<decimal> weight, string comment, string firstDefaultWidgetComment, string secondDefaultWidgetComment, System.Nullable<bool> isValid, System.Nullable<bool> isInProfile, string computerName, System.Nullable<System.Guid> referenceExecutedActionID)
            : base(loadingFromDatabase, database)
        {
            this._testExecutedID = testExecutedID;
            this._testSuiteID = testSuiteID;
            this._personID = personID;
            this._jumpConfigurationID = jumpConfigurationID;
            this._performanceFilterID = performanceFilterID;
            this._trainingsFocusID = trainingsFocusID;
            this._dateTime = dateTime;
            this._weight = weight;
            this._comment = comment;
            this._firstDefaultWidgetComment = firstDefaultWidgetComment;
            this._secondDefaultWidgetComment = secondDefaultWidgetComment;
            this._isValid = isValid;
            this._isInProfile = isInProfile;
            this._computerName = computerName;
            this._referenceExecutedActionID = referenceExecutedActionID;
        }
        
        /// <summary>
        /// Runs for new objects. It gives the entity a fresh key before the base initialization
        /// runs.
        /// </summary>
        protected override void initializeNewObject()
        {
            // The key is assigned before base.initializeNewObject, so the base code already sees a
            // non-empty Guid.
            _testExecutedID = Guid.NewGuid();
            base.initializeNewObject();
        }
        
        protected override void initialize()
        {
            base.initialize();
        }
        
        /// <summary>
        /// Untyped access to the key. The getter boxes the Guid field.
        /// </summary>
        public override object PrimaryKey
        {
            get { return this._testExecutedID; }
            // The cast throws InvalidCastException for a value that is not a boxed Guid, and a
            // null value also fails to unbox. A valid value goes through TestExecutedID, so the
            // change hooks fire as for a normal assignment.
            set { this.TestExecutedID = (System.Guid) value; }
        }


        /// <summary>
        /// Primary key. Changing it does not update executed actions already cached; they get the
        /// new key when AddToExecutedActionLstObj or SaveChilds stamps them.
        /// </summary>
        [PrimaryKey(FieldLength = 0, Nullable = false)]
        public virtual System.Guid TestExecutedID
        {
            get
            {
                return this._testExecutedID; 
            }           
            set
            {
                // Assigning the current value again returns without raising either hook, and every
                // setter in this class follows the same pattern.
                if (value != this._testExecutedID)
                {
                    this.raiseBeforePropertyChanged("TestExecutedID");
                    this._testExecutedID = value;                    
                    this.propertyChanged("TestExecutedID");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for TestSuiteObj. Setting it leaves any cached TestSuiteEntity in place, so
        /// TestSuiteObj keeps returning that object, and Save will copy the cached object's id back
        /// over this one.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "TestSuiteObj")]
        public virtual System.Guid TestSuiteID
        {
            get
            {
                return this._testSuiteID; 
            }           
            set
            {
                if (value != this._testSuiteID)
                {
                    this.raiseBeforePropertyChanged("TestSuiteID");
                    this._testSuiteID = value;                    
                    this.propertyChanged("TestSuiteID");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for PersonObj, with the same rule: a cached PersonEntity wins over a new id
        /// when Save copies ids.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "PersonObj")]
        public virtual System.Guid PersonID
        {
            get
            {
                return this._personID; 
            }           
            set
            {
                if (value != this._personID)
                {
                    this.raiseBeforePropertyChanged("PersonID");
                    this._personID = value;                    
                    this.propertyChanged("PersonID");
                }
            }
        }
        
        /// <summary>
        /// Nullable foreign key for JumpConfigurationObj. Lifted != treats null and null as equal,
        /// and null and any Guid as different.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "JumpConfigurationObj")]
        public virtual System.Nullable<System.Guid> JumpConfigurationID
        {
            get
            {
                return this._jumpConfigurationID; 
            }           
            set
            {
                // Assigning null over null raises nothing; assigning null over a Guid raises both
                // hooks.
                if (value != this._jumpConfigurationID)
                {
                    this.raiseBeforePropertyChanged("JumpConfigurationID");
                    this._jumpConfigurationID = value;                    
                    this.propertyChanged("JumpConfigurationID");
                }
            }
        }
        
        /// <summary>
        /// Nullable foreign key for PerformanceFilterObj. The PerformanceFilterObj setter writes
        /// null here when it is given null.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "PerformanceFilterObj")]
        public virtual System.Nullable<System.Guid> PerformanceFilterID
        {
            get
            {
                return this._performanceFilterID; 
            }           
            set
            {
                if (value != this._performanceFilterID)
                {
                    this.raiseBeforePropertyChanged("PerformanceFilterID");
                    this._performanceFilterID = value;                    
                    this.propertyChanged("PerformanceFilterID");
                }
            }
        }
        
        /// <summary>
        /// Nullable foreign key for TrainingsFocusObj; it follows the same null handling as the two
        /// keys above.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "TrainingsFocusObj")]
        public virtual System.Nullable<System.Guid> TrainingsFocusID
        {
            get
            {
                return this._trainingsFocusID; 
            }           
            set
            {
                if (value != this._trainingsFocusID)
                {
                    this.raiseBeforePropertyChanged("TrainingsFocusID");
                    this._trainingsFocusID = value;                    
                    this.propertyChanged("TrainingsFocusID");
                }
            }
        }
        
        /// <summary>
        /// Required timestamp column. DateTime equality compares ticks, so two values that differ
        /// only in Kind count as equal and raise no hooks.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual System.DateTime DateTime
        {
            get
            {
                return this._dateTime; 
            }           
            set
            {
                if (value != this._dateTime)
                {
                    this.raiseBeforePropertyChanged("DateTime");
                    this._dateTime = value;                    
                    this.propertyChanged("DateTime");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal column with no range check in the setter.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> Weight
        {
            get
            {
                return this._weight; 
            }           
            set
            {
                // Decimal equality compares numeric value, so 1.0 replacing 1.00 raises no hooks.
                if (value != this._weight)
                {
                    this.raiseBeforePropertyChanged("Weight");
                    this._weight = value;                    
                    this.propertyChanged("Weight");
                }
            }
        }
        
        /// <summary>
        /// Comment text of up to 100 characters; null is allowed and skips the length check.
        /// </summary>
        [Persist(FieldLength = 100, Nullable = true)]
        public virtual System.String Comment
        {
            get
            {
                return this._comment; 
            }           
            set
            {
                // Only non-null values are measured, so null can always be assigned.
                if (value != null)
                {
                    // The limit is inclusive: a 100-character string passes, while 101 characters
                    // throws FieldLengthException before any hook runs, leaving the old value in
                    // place. The message is built from the FIELDLENGTHEXCEPTION resource with the
                    // field name and the limit.
                    if (value.Length > 100)
                        throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Comment", "100"));
                }
                // String != compares text, not references, so an equal string in a new instance
                // raises no hooks.
                if (value != this._comment)
                {
                    this.raiseBeforePropertyChanged("Comment");
                    this._comment = value;                    
                    this.propertyChanged("Comment");
                }
            }
        }
        
        /// <summary>
        /// Widget comment capped at 500 characters; 501 characters throws before the stored value
        /// changes.
        /// </summary>
        [Persist(FieldLength = 500, Nullable = true)]
        public virtual System.String FirstDefaultWidgetComment
        {
            get
            {
                return this._firstDefaultWidgetComment; 
            }           
            set
            {
                if (value != null)
                {
                    if (value.Length > 500)
                        throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "FirstDefaultWidgetComment", "500"));
                }
                if (value != this._firstDefaultWidgetComment)
                {
                    this.raiseBeforePropertyChanged("FirstDefaultWidgetComment");
                    this._firstDefaultWidgetComment = value;                    
                    this.propertyChanged("FirstDefaultWidgetComment");
                }
            }
        }
        
        /// <summary>
        /// Second widget comment with the same 500-character limit and the same order: length check
        /// first, then the equality test.
        /// </summary>
        [Persist(FieldLength = 500, Nullable = true)]
        public virtual System.String SecondDefaultWidgetComment
        {
            get
            {
                return this._secondDefaultWidgetComment; 
            }           
            set
            {
                if (value != null)
                {
                    if (value.Length > 500)
                        throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "SecondDefaultWidgetComment", "500"));
                }
                if (value != this._secondDefaultWidgetComment)
                {
                    this.raiseBeforePropertyChanged("SecondDefaultWidgetComment");
                    this._secondDefaultWidgetComment = value;                    
                    this.propertyChanged("SecondDefaultWidgetComment");
                }
            }
        }
        
        /// <summary>
        /// Tri-state flag; null, true and false are all distinct values for the equality test.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<bool> IsValid
        {
            get
            {
                return this._isValid; 
            }           
            set
            {
                if (value != this._isValid)
                {
                    this.raiseBeforePropertyChanged("IsValid");
                    this._isValid = value;                    
                    this.propertyChanged("IsValid");
                }
            }
        }
        
        /// <summary>
        /// Tri-state flag stored the same way as IsValid.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<bool> IsInProfile
        {
            get
            {
                return this._isInProfile; 
            }           
            set
            {
                if (value != this._isInProfile)
                {
                    this.raiseBeforePropertyChanged("IsInProfile");
                    this._isInProfile = value;                    
                    this.propertyChanged("IsInProfile");
                }
            }
        }
        
        /// <summary>
        /// Computer name capped at 100 characters, checked the same way as Comment.
        /// </summary>
        [Persist(FieldLength = 100, Nullable = true)]
        public virtual System.String ComputerName
        {
            get
            {
                return this._computerName; 
            }           
            set
            {
                if (value != null)
                {
                    if (value.Length > 100)
                        throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "ComputerName", "100"));
                }
                if (value != this._computerName)
                {
                    this.raiseBeforePropertyChanged("ComputerName");
                    this._computerName = value;                    
                    this.propertyChanged("ComputerName");
                }
            }
        }
        
        /// <summary>
        /// Plain nullable id; no linked object is loaded or cached for it.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<System.Guid> ReferenceExecutedActionID
        {
            get
            {
                return this._referenceExecutedActionID; 
            }           
            set
            {
                if (value != this._referenceExecutedActionID)
                {
                    this.raiseBeforePropertyChanged("ReferenceExecutedActionID");
                    this._referenceExecutedActionID = value;                    
                    this.propertyChanged("ReferenceExecutedActionID");
                }
            }
        }
        

        // ***** Methods for accessing the linked objects *****

        /// <summary>
        /// This attribute marks this property as a n2one relation to the object TestSuiteEntity
        /// </summary>
        [LinkedObjectProperty(typeof(TestSuiteEntity), "TestExecutedLstObj")]
        public virtual TestSuiteEntity TestSuiteObj
        {
            // When the cache is empty, every read runs a new DAC lookup by TestSuiteID, and the
            // result is not stored in the cache.
            get
            {
                // A cached object is returned even if TestSuiteID has since been set to another
                // value.
                if (this.cacheTestSuiteObj.Count > 0)
                    return this.cacheTestSuiteObj[0];
                else
                    // Do lazzy loading
                    return BrivoNor.MLD.BusinessObjects.DAC.TestSuiteDAC.Instance.FindByPrimaryKey(Database, this.TestSuiteID);
            }
            // Null is refused because the relation cannot be null. A non-null value only replaces
            // the cached entry, and TestSuiteID stays unchanged until Save copies the id from the
            // cache.
            set
            {
                if (value == null)
                {
                    // not nullable 
                    throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "TestSuiteID"));
                }
                else
                {
                    // Clearing before adding keeps at most one entry, so Save's copy loop sets the
                    // id once.
                    this.cacheTestSuiteObj.Clear();
                    this.cacheTestSuiteObj.Add(value);
                }
            }
        }

        /// <summary>
        /// This attribute marks this property as a n2one relation to the object PersonEntity
        /// </summary>
        [LinkedObjectProperty(typeof(BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonEntity), "TestExecutedLstObj")]
        public virtual BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonEntity PersonObj
        {
            // Same lookup order as TestSuiteObj: the cached entry first, otherwise a PersonDAC
            // lookup by PersonID on each read.
            get
            {
                if (this.cachePersonObj.Count > 0)
                    return this.cachePersonObj[0];
                else
                    // Do lazzy loading
                    return BrivoNor.Trainingstimer.BusinessObjects.DAC.PersonDAC.Instance.FindByPrimaryKey(Database, this.PersonID);
            }
            // Null is refused. A non-null value replaces the cached entry, and PersonID is updated
            // only during Save.
            set
            {
                if (value == null)
                {
                    // not nullable 
                    throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "PersonID"));
                }
                else
                {
                    this.cachePersonObj.Clear();
                    this.cachePersonObj.Add(value);
                }
            }
        }

        /// <summary>
        /// This attribute marks this property as a n2one relation to the object PerformanceFilterEntity
        /// </summary>
        [LinkedObjectProperty(typeof(PerformanceFilterEntity), "TestExecutedLstObj")]
        public virtual PerformanceFilterEntity PerformanceFilterObj
        {
            // Three cases in order: a cached entry, then null when PerformanceFilterID is null,
            // then a DAC lookup by the id value.
            get
            {
                // The cache is tested first, so a cached filter is still returned after
                // PerformanceFilterID has been set to null directly.
                if (this.cachePerformanceFilterObj.Count > 0)
                    return this.cachePerformanceFilterObj[0];
                else if (this.PerformanceFilterID == null)
                    // The field is nullable
                    return null;
                else
                    // Do lazzy loading
                    return BrivoNor.MLD.BusinessObjects.DAC.PerformanceFilterDAC.Instance.FindByPrimaryKey(Database, this.PerformanceFilterID.Value);
            }
            // Null clears both the id and the cache, so the object detaches at once. A non-null
            // value only fills the cache, and its id reaches PerformanceFilterID in Save.
            set
            {
                // The id is set through the property, so its change hooks fire before the cache is
                // emptied.
                if (value == null)
                {
                    // Set default value for this property
                    this.PerformanceFilterID = default(System.Nullable<System.Guid>);
                    // Remove all PerformanceFilterObj from the cache
                    this.cachePerformanceFilterObj.Clear();
                }
                else
                {
                    this.cachePerformanceFilterObj.Clear();
                    this.cachePerformanceFilterObj.Add(value);
                }
            }
        }

        /// <summary>
        /// This attribute marks this property as a n2one relation to the object JumpConfigurationEntity
        /// </summary>
        [LinkedObjectProperty(typeof(JumpConfigurationEntity), "TestExecutedLstObj")]
        public virtual JumpConfigurationEntity JumpConfigurationObj
        {
            // Same three-step lookup as PerformanceFilterObj: the cache, then null for a null id,
            // then JumpConfigurationDAC.
            get
            {
                if (this.cacheJumpConfigurationObj.Count > 0)
                    return this.cacheJumpConfigurationObj[0];
                else if (this.JumpConfigurationID == null)
                    // The field is nullable
                    return null;
                else
                    // Do lazzy loading
                    return BrivoNor.MLD.BusinessObjects.DAC.JumpConfigurationDAC.Instance.FindByPrimaryKey(Database, this.JumpConfigurationID.Value);
            }
            // Null resets JumpConfigurationID through its setter and empties the cache; a non-null
            // value becomes the single cached entry.
            set
            {
                if (value == null)
                {
                    // Set default value for this property
                    this.JumpConfigurationID = default(System.Nullable<System.Guid>);
                    // Remove all JumpConfigurationObj from the cache
                    this.cacheJumpConfigurationObj.Clear();
                }
                else
                {
                    this.cacheJumpConfigurationObj.Clear();
                    this.cacheJumpConfigurationObj.Add(value);
                }
            }
        }

        /// <summary>
        /// This attribute marks this property as a n2one relation to the object TrainingsFocusEntity
        /// </summary>
        [LinkedObjectProperty(typeof(TrainingsFocusEntity), "TestExecutedLstObj")]
        public virtual TrainingsFocusEntity TrainingsFocusObj
        {
            // Same three-step lookup: the cache, then null when TrainingsFocusID is null, then
            // TrainingsFocusDAC.
            get
            {
                if (this.cacheTrainingsFocusObj.Count > 0)
                    return this.cacheTrainingsFocusObj[0];
                else if (this.TrainingsFocusID == null)
                    // The field is nullable
                    return null;
                else
                    // Do lazzy loading
                    return BrivoNor.MLD.BusinessObjects.DAC.TrainingsFocusDAC.Instance.FindByPrimaryKey(Database, this.TrainingsFocusID.Value);
            }
            // Null resets TrainingsFocusID and empties the cache; a non-null value becomes the
            // single cached entry, and its id is copied in Save.
            set
            {
                if (value == null)
                {
                    // Set default value for this property
                    this.TrainingsFocusID = default(System.Nullable<System.Guid>);
                    // Remove all TrainingsFocusObj from the cache
                    this.cacheTrainingsFocusObj.Clear();
                }
                else
                {
                    this.cacheTrainingsFocusObj.Clear();
                    this.cacheTrainingsFocusObj.Add(value);
                }
            }
        }

        /// <summary>
        /// This attribute marks this property as a one2n relation to the object ExecutedActionEntity
        /// </summary>
        [LinkedObjectProperty(typeof(ExecutedActionEntity), "TestExecutedObj")]
        public virtual BusinessObjectsList<ExecutedActionEntity> ExecutedActionLstObj
        {
            // One-to-many list of executed actions that belong to this test, loaded once by
            // TestExecutedID.
            get
            {
                // Loading is skipped when no database is attached or the list is already marked
                // loaded. Without a database the list is returned as it stands, possibly empty.
                if ((this.Database != null) && (!this.cacheExecutedActionLstObj.IsLoaded))
                {
                    List<ExecutedActionEntity> _cached = new List<ExecutedActionEntity>();
                    _cached = BrivoNor.MLD.BusinessObjects.DAC.ExecutedActionDAC.Instance.FindByTestExecutedID(this.Database,  this.TestExecutedID);
                    // Fills the cached list from the DAC result; IsLoaded on the same list guards
                    // against a second load on later reads.
                    this.cacheExecutedActionLstObj.LoadList(_cached);
                }
                // Callers receive the cache list itself, so items added to it take part in
                // SaveChilds.
                return this.cacheExecutedActionLstObj;
            }
        }

        /// <summary>
        /// Creates the list on first use and passes this entity to its constructor.
        /// </summary>
        private BusinessObjectsList<ExecutedActionEntity> cacheExecutedActionLstObj
        {
            get
            {
                if (this._cacheExecutedActionLstObj == null)
                    this._cacheExecutedActionLstObj = new BusinessObjectsList<ExecutedActionEntity>(this);
                return this._cacheExecutedActionLstObj;
            }
        }

        /// <summary>
        /// After this, the next read of ExecutedActionLstObj queries the DAC again.
        /// </summary>
        public void ClearCacheExecutedActionLstObj()
        {
            cacheExecutedActionLstObj.Clear();
            // IsLoaded is reset as well as the contents, otherwise the getter would return an
            // empty list without reloading.
            cacheExecutedActionLstObj.IsLoaded = false;
        }

        /// <summary>
        /// This method is called from the lazzy loading mechanism in the attribute. It
        /// loads all objects belongs to the relation CacheTestSuiteObj (relation: 
        /// "TestExecutedLstObj").
        /// </summary>
        private BusinessObjectsList<TestSuiteEntity> cacheTestSuiteObj
        {
            get
            {
                if (this._cacheTestSuiteObj == null)
                    this._cacheTestSuiteObj = new BusinessObjectsList<TestSuiteEntity>(this);
                return this._cacheTestSuiteObj;
            }
        }

        /// <summary>
        /// Empties the suite cache, so TestSuiteObj goes back to the DAC lookup by TestSuiteID. The
        /// single-object getters do not read IsLoaded.
        /// </summary>
        public void ClearCacheTestSuiteObj()
        {
            cacheTestSuiteObj.Clear();
            cacheTestSuiteObj.IsLoaded = false;
        }

        /// <summary>
        /// This method is called from the lazzy loading mechanism in the attribute. It
        /// loads all objects belongs to the relation CachePersonObj (relation: 
        /// "TestExecutedLstObj").
        /// </summary>
        private BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonEntity> cachePersonObj
        {
            get
            {
                if (this._cachePersonObj == null)
                    this._cachePersonObj = new BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonEntity>(this);
                return this._cachePersonObj;
            }
        }

        /// <summary>
        /// Empties the person cache, so PersonObj next reads through PersonDAC by PersonID.
        /// </summary>
        public void ClearCachePersonObj()
        {
            cachePersonObj.Clear();
            cachePersonObj.IsLoaded = false;
        }

        /// <summary>
        /// This method is called from the lazzy loading mechanism in the attribute. It
        /// loads all objects belongs to the relation CachePerformanceFilterObj (relation: 
        /// "TestExecutedLstObj").
        /// </summary>
        private BusinessObjectsList<PerformanceFilterEntity> cachePerformanceFilterObj
        {
            get
            {
                if (this._cachePerformanceFilterObj == null)
                    this._cachePerformanceFilterObj = new BusinessObjectsList<PerformanceFilterEntity>(this);
                return this._cachePerformanceFilterObj;
            }
        }

        /// <summary>
        /// Empties the filter cache, so PerformanceFilterObj next follows the current
        /// PerformanceFilterID, returning null when it is null.
        /// </summary>
        public void ClearCachePerformanceFilterObj()
        {
            cachePerformanceFilterObj.Clear();
            cachePerformanceFilterObj.IsLoaded = false;
        }

        /// <summary>
        /// This method is called from the lazzy loading mechanism in the attribute. It
        /// loads all objects belongs to the relation CacheJumpConfigurationObj (relation: 
        /// "TestExecutedLstObj").
        /// </summary>
        private BusinessObjectsList<JumpConfigurationEntity> cacheJumpConfigurationObj
        {
            get
            {
                if (this._cacheJumpConfigurationObj == null)
                    this._cacheJumpConfigurationObj = new BusinessObjectsList<JumpConfigurationEntity>(this);
                return this._cacheJumpConfigurationObj;
            }
        }

        /// <summary>
        /// Empties the jump configuration cache, so JumpConfigurationObj next follows
        /// JumpConfigurationID.
        /// </summary>
        public void ClearCacheJumpConfigurationObj()
        {
            cacheJumpConfigurationObj.Clear();
            cacheJumpConfigurationObj.IsLoaded = false;
        }

        /// <summary>
        /// This method is called from the lazzy loading mechanism in the attribute. It
        /// loads all objects belongs to the relation CacheTrainingsFocusObj (relation: 
        /// "TestExecutedLstObj").
        /// </summary>
        private BusinessObjectsList<TrainingsFocusEntity> cacheTrainingsFocusObj
        {
            get
            {
                if (this._cacheTrainingsFocusObj == null)
                    this._cacheTrainingsFocusObj = new BusinessObjectsList<TrainingsFocusEntity>(this);
                return this._cacheTrainingsFocusObj;
            }
        }

        /// <summary>
        /// Empties the trainings focus cache, so TrainingsFocusObj next follows TrainingsFocusID.
        /// </summary>
        public void ClearCacheTrainingsFocusObj()
        {
            cacheTrainingsFocusObj.Clear();
            cacheTrainingsFocusObj.IsLoaded = false;
        }

        #region Methods for the one2n ExecutedActionLstObj
        /// <summary>
        /// Attaches an executed action to this test and returns the same instance.
        /// </summary>
        public virtual ExecutedActionEntity AddToExecutedActionLstObj(ExecutedActionEntity _executedAction)
        {
            // Stamps the current key on the child; SaveChilds stamps it again in case the key
            // changes before the save.
            _executedAction.TestExecutedID = this.TestExecutedID;
            this.cacheExecutedActionLstObj.Add(_executedAction);
            // Marking the list loaded stops a later read of ExecutedActionLstObj from querying the
            // DAC. If the list was never read before this call, actions already stored stay out of
            // it until ClearCacheExecutedActionLstObj is called.
            this.cacheExecutedActionLstObj.IsLoaded = true;
            return _executedAction;
        }


        #endregion



        // ***** Default balanced methods *****
        /// <summary>
        /// This method saves the childs. In this case childs are one2n lists.
        /// </summary>
        protected override void SaveChilds(Boolean delete, Boolean recursiveDelete)
        {
            // Loops over a copied array of the work list, so saving a child cannot disturb the
            // enumeration.
            foreach(BrivoNor.MLD.BusinessObjects.Entities.ExecutedActionEntity _obj in this.cacheExecutedActionLstObj.WorkList.ToArray())
            {
                // Re-stamps the parent key so a key changed after the child was added is still
                // written.
                _obj.TestExecutedID = this.TestExecutedID;
                _obj.Database = this.Database;
                // Clears the child's cached parent so it follows the id just stamped on it.
                _obj.ClearCacheTestExecutedObj();
                // Delete runs only when both flags are set, and Save is called afterwards in
                // either case.
                if (delete && recursiveDelete)
                    _obj.Delete();
                _obj.Save();
                // After saving, the child is moved to the RootDatabase of the database it used.
                _obj.Database =_obj.Database.RootDatabase;
            }
                // Resets the list fully and marks it unloaded, so the next read reloads the saved
                // children from the database.
                this.cacheExecutedActionLstObj.ClearComplete();
            this.cacheExecutedActionLstObj.IsLoaded = false;
            this.propertyChanged("ExecutedActionLstObj", false);
            
            // The base class's child handling runs after this class's children are saved.
            base.SaveChilds(delete, recursiveDelete);
        }

        /// <summary>
        /// This method overrides the save method in the database object. In this case a balanced method is used.
        /// </summary>
        public override void Save()
        {
            // Copies the id of each cached suite into TestSuiteID before base.Save persists the
            // row. The setters keep at most one cached object, so the id is set once.
            foreach(BrivoNor.MLD.BusinessObjects.Entities.TestSuiteEntity _obj in this.cacheTestSuiteObj.WorkList.ToArray())
            {
                this.TestSuiteID = _obj.TestSuiteID;
            }
            // In a validation-only pass the caches are kept, so a real save that follows can still
            // copy their ids.
            if (!OnlyValidating)
            {
                this.cacheTestSuiteObj.ClearComplete();
                // If validation is activ, the list must be not cleared
                this.cacheTestSuiteObj.IsLoaded = false;
                this.propertyChanged("TestSuiteObj", false);
            }
            // Same step for the person relation: the cached PersonEntity supplies PersonID.
            foreach(BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonEntity _obj in this.cachePersonObj.WorkList.ToArray())
            {
                this.PersonID = _obj.PersonID;
            }
            if (!OnlyValidating)
            {
                this.cachePersonObj.ClearComplete();
                // If validation is activ, the list must be not cleared
                this.cachePersonObj.IsLoaded = false;
                this.propertyChanged("PersonObj", false);
            }
            // Same step for the filter relation. An empty cache leaves PerformanceFilterID as it
            // is, including null.
            foreach(BrivoNor.MLD.BusinessObjects.Entities.PerformanceFilterEntity _obj in this.cachePerformanceFilterObj.WorkList.ToArray())
            {
                this.PerformanceFilterID = _obj.PerformanceFilterID;
            }
            if (!OnlyValidating)
            {
                this.cachePerformanceFilterObj.ClearComplete();
                // If validation is activ, the list must be not cleared
                this.cachePerformanceFilterObj.IsLoaded = false;
                this.propertyChanged("PerformanceFilterObj", false);
            }
            // Same step for the jump configuration relation.
            foreach(BrivoNor.MLD.BusinessObjects.Entities.JumpConfigurationEntity _obj in this.cacheJumpConfigurationObj.WorkList.ToArray())
            {
                this.JumpConfigurationID = _obj.JumpConfigurationID;
            }
            if (!OnlyValidating)
            {
                this.cacheJumpConfigurationObj.ClearComplete();
                // If validation is activ, the list must be not cleared
                this.cacheJumpConfigurationObj.IsLoaded = false;
                this.propertyChanged("JumpConfigurationObj", false);
            }
            // Same step for the trainings focus relation. All five ids are set before base.Save,
            // so the saved row carries them.
            foreach(BrivoNor.MLD.BusinessObjects.Entities.TrainingsFocusEntity _obj in this.cacheTrainingsFocusObj.WorkList.ToArray())
            {
                this.TrainingsFocusID = _obj.TrainingsFocusID;
            }
            if (!OnlyValidating)
            {
                this.cacheTrainingsFocusObj.ClearComplete();
                // If validation is activ, the list must be not cleared
                this.cacheTrainingsFocusObj.IsLoaded = false;
                this.propertyChanged("TrainingsFocusObj", false);
            }
            // Persists the row last, after every foreign key has been refreshed from its cache.
            base.Save();
        }

        /// <summary>
        /// Calls ClearIfNothingIsAddedOrDeleted only on caches that already exist, tested through
        /// the backing fields so that no empty list is created, then runs the base reset.
        /// </summary>
        public override void ResetAllLists()
        {
            if (this._cacheTestSuiteObj != null)
                this.cacheTestSuiteObj.ClearIfNothingIsAddedOrDeleted();
            if (this._cachePersonObj != null)
                this.cachePersonObj.ClearIfNothingIsAddedOrDeleted();
            if (this._cachePerformanceFilterObj != null)
                this.cachePerformanceFilterObj.ClearIfNothingIsAddedOrDeleted();
            if (this._cacheJumpConfigurationObj != null)
                this.cacheJumpConfigurationObj.ClearIfNothingIsAddedOrDeleted();
            if (this._cacheTrainingsFocusObj != null)
                this.cacheTrainingsFocusObj.ClearIfNothingIsAddedOrDeleted();
            if (this._cacheExecutedActionLstObj != null)
                this.cacheExecutedActionLstObj.ClearIfNothingIsAddedOrDeleted();
            base.ResetAllLists();
        }
        
        /// <summary>
        /// Empties all six caches and marks them unloaded before the base undo. Linked-object
        /// getters then read through the DACs, and the executed action list reloads on its next
        /// read.
        /// </summary>
        public override bool UndoChanges()
        {
            this.cacheTestSuiteObj.ClearComplete();
            this.cacheTestSuiteObj.IsLoaded = false;
            this.cachePersonObj.ClearComplete();
            this.cachePersonObj.IsLoaded = false;
            this.cachePerformanceFilterObj.ClearComplete();
            this.cachePerformanceFilterObj.IsLoaded = false;
            this.cacheJumpConfigurationObj.ClearComplete();
            this.cacheJumpConfigurationObj.IsLoaded = false;
            this.cacheTrainingsFocusObj.ClearComplete();
            this.cacheTrainingsFocusObj.IsLoaded = false;
            this.cacheExecutedActionLstObj.ClearComplete();
            this.cacheExecutedActionLstObj.IsLoaded = false;
            return base.UndoChanges();
        }

        /// <summary>
        /// Field-by-field copy from another instance. The cast throws InvalidCastException unless
        /// the argument is a TestExecutedEntityBase.
        /// </summary>
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // Fields are copied directly, so no hooks or length checks run; the linked-object
            // caches are not copied.
            TestExecutedEntityBase _abstractBusinessObject = (TestExecutedEntityBase)abstractBusinessObject;
            this._testExecutedID = _abstractBusinessObject._testExecutedID;
            this._testSuiteID = _abstractBusinessObject._testSuiteID;
            this._personID = _abstractBusinessObject._personID;
            this._jumpConfigurationID = _abstractBusinessObject._jumpConfigurationID;
            this._performanceFilterID = _abstractBusinessObject._performanceFilterID;
            this._trainingsFocusID = _abstractBusinessObject._trainingsFocusID;
            this._dateTime = _abstractBusinessObject._dateTime;
            this._weight = _abstractBusinessObject._weight;
            this._comment = _abstractBusinessObject._comment;
            this._firstDefaultWidgetComment = _abstractBusinessObject._firstDefaultWidgetComment;
            this._secondDefaultWidgetComment = _abstractBusinessObject._secondDefaultWidgetComment;
            this._isValid = _abstractBusinessObject._isValid;
            this._isInProfile = _abstractBusinessObject._isInProfile;
            this._computerName = _abstractBusinessObject._computerName;
            this._referenceExecutedActionID = _abstractBusinessObject._referenceExecutedActionID;
            base.CopyFrom(_abstractBusinessObject);
            // Taking the source's object state after base.CopyFrom makes that state final,
            // whatever the base copy set.
            this._objectState = _abstractBusinessObject._objectState;
        }

        #region Property accessors
        /// <summary>
        /// Reads a property by name through the typed getters.
        /// </summary>
        public override object GetPropertyValue(string propertyName)
        {
            // Linked-object names run their getters, so they may query a DAC. ExecutedActionLstObj
            // and any unknown name fall through to the base class.
            switch (propertyName)
            {
                case "TestExecutedID": 
                    return this.TestExecutedID;
                case "TestSuiteID": 
                    return this.TestSuiteID;
                case "PersonID": 
                    return this.PersonID;
                case "JumpConfigurationID": 
                    return this.JumpConfigurationID;
                case "PerformanceFilterID": 
                    return this.PerformanceFilterID;
                case "TrainingsFocusID": 
                    return this.TrainingsFocusID;
                case "DateTime": 
                    return this.DateTime;
                case "Weight": 
                    return this.Weight;
                case "Comment": 
                    return this.Comment;
                case "FirstDefaultWidgetComment": 
                    return this.FirstDefaultWidgetComment;
                case "SecondDefaultWidgetComment": 
                    return this.SecondDefaultWidgetComment;
                case "IsValid": 
                    return this.IsValid;
                case "IsInProfile": 
                    return this.IsInProfile;
                case "ComputerName": 
                    return this.ComputerName;
                case "ReferenceExecutedActionID": 
                    return this.ReferenceExecutedActionID;
                // Returns a cached object if present, otherwise the result of a DAC lookup.
                case "TestSuiteObj": 
                    return this.TestSuiteObj;
                case "PersonObj": 
                    return this.PersonObj;
                case "PerformanceFilterObj": 
                    return this.PerformanceFilterObj;
                case "JumpConfigurationObj": 
                    return this.JumpConfigurationObj;
                case "TrainingsFocusObj": 
                    return this.TrainingsFocusObj;
                // Names not matched above are resolved by the base class.
                default: 
                    return  base.GetPropertyValue(propertyName);
            }
        }

        /// <summary>
        /// Writes a property by name through the setters, so change hooks and length checks apply.
        /// For example, ("Comment", a 101-character string) throws FieldLengthException.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "TestExecutedID": 
                    // A null value cannot be unboxed to Guid and throws here, and a value of
                    // another type throws InvalidCastException.
                    this.TestExecutedID = (System.Guid)value;
                    break;
                case "TestSuiteID": 
                    this.TestSuiteID = (System.Guid)value;
                    break;
                case "PersonID": 
                    this.PersonID = (System.Guid)value;
                    break;
                case "JumpConfigurationID": 
                    this.JumpConfigurationID = (System.Nullable<System.Guid>)value;
                    break;
                case "PerformanceFilterID": 
                    this.PerformanceFilterID = (System.Nullable<System.Guid>)value;
                    break;
                case "TrainingsFocusID": 
                    this.TrainingsFocusID = (System.Nullable<System.Guid>)value;
                    break;
                case "DateTime": 
                    this.DateTime = (System.DateTime)value;
                    break;
                case "Weight": 
                    this.Weight = (System.Nullable<decimal>)value;
                    break;
                case "Comment": 
                    // The string cast accepts null, which the Comment setter then allows.
                    this.Comment = (System.String)value;
                    break;
                case "FirstDefaultWidgetComment": 
                    this.FirstDefaultWidgetComment = (System.String)value;
                    break;
                case "SecondDefaultWidgetComment": 
                    this.SecondDefaultWidgetComment = (System.String)value;
                    break;
                case "IsValid": 
                    this.IsValid = (System.Nullable<bool>)value;
                    break;
                case "IsInProfile": 
                    this.IsInProfile = (System.Nullable<bool>)value;
                    break;
                case "ComputerName": 
                    this.ComputerName = (System.String)value;
                    break;
                case "ReferenceExecutedActionID": 
                    this.ReferenceExecutedActionID = (System.Nullable<System.Guid>)value;
                    break;
                // Linked-object names such as TestSuiteObj are not handled in this switch and go
                // to the base class, like any unknown name.
                default: 
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }
        #endregion
    }
}
