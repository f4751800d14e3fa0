/*
 * Abstract persisted record for the ReplicationDataViewed table that holds ten values: its own
 * Guid key, two referencing Guids, a Guid named HashCode, a solved flag, a comment, and the
 * created and changed time and user stamps. Each value lives in a private field behind a virtual
 * property whose setter does nothing when the value is unchanged. When the value differs, the
 * setter calls raiseBeforePropertyChanged, assigns the field, then calls propertyChanged.
 * GetPropertyValue and SetPropertyValue reach the same properties by name, and CopyFrom copies the
 * raw fields. New objects get a fresh key and an empty comment in initializeNewObject.
 */
using System;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
	[Serializable()]
	[PersistToTable("Core", "ReplicationDataViewed")]
	public abstract class ReplicationDataViewedEntityBase : AbstractBusinessObject,INotifyPropertyChanged
	{
		#region Constructors

		public ReplicationDataViewedEntityBase() : base()
		{}

		public ReplicationDataViewedEntityBase(Database database) : base(database)
		{}
	
		public ReplicationDataViewedEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{}

		public ReplicationDataViewedEntityBase(ReplicationDataViewedEntityBase _replicationDataViewed) : base(_replicationDataViewed)
		{
		}

		/// <summary>
		/// Assigns every field directly rather than through the setters. The Comment null and
		/// length checks therefore do not run here, and neither do the change calls.
		/// </summary>
		public ReplicationDataViewedEntityBase(Database database,System.Guid replicationDataViewedID,System.Guid referencedCfgTableDefinitionID,System.Guid dataRowID,System.Guid hashCode,bool isSolved,string comment,System.DateTime objectCreatedDateTime,System.Guid objectCreatedUserID,System.DateTime objectChangedDateTime,System.Guid objectChangedUserID) : base(database)
		{
			_replicationDataViewedID = replicationDataViewedID;
			_referencedCfgTableDefinitionID = referencedCfgTableDefinitionID;
			_dataRowID = dataRowID;
			_hashCode = hashCode;
			_isSolved = isSolved;
			_comment = comment;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}
	
		/// <summary>
		/// Same direct field assignment as the constructor above, with the loadingFromDatabase flag
		/// also passed to the base constructor.
		/// </summary>
		public ReplicationDataViewedEntityBase(bool loadingFromDatabase, Database database,System.Guid replicationDataViewedID,System.Guid referencedCfgTableDefinitionID,System.Guid dataRowID,System.Guid hashCode,bool isSolved,string comment,System.DateTime objectCreatedDateTime,System.Guid objectCreatedUserID,System.DateTime objectChangedDateTime,System.Guid objectChangedUserID) : base(loadingFromDatabase, database)
		{
			_replicationDataViewedID = replicationDataViewedID;
			_referencedCfgTableDefinitionID = referencedCfgTableDefinitionID;
			_dataRowID = dataRowID;
			_hashCode = hashCode;
			_isSolved = isSolved;
			_comment = comment;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

        #endregion




        /// <summary>
        /// Writes the key and comment fields before handing on to base.initializeNewObject. Each
        /// new object gets its own NewGuid key, so two new instances never share a key.
        /// </summary>
        protected override void initializeNewObject()
        {
			_replicationDataViewedID = System.Guid.NewGuid();
			// Comment must start as a non-null value because its setter rejects null; the empty
			// string satisfies that.
			this._comment = "";	// non Nullable ctor Initial value
         base.initializeNewObject();
        }

		protected override void initialize()
		{
			base.initialize();
		}

		#region Properties

		/// <summary>
		/// The getter reads the field directly. The setter goes through ReplicationDataViewedID, so
		/// change calls fire on a new key, and a value that is not a boxed Guid fails the cast with
		/// InvalidCastException.
		/// </summary>
		public override object PrimaryKey
		{
			get { return _replicationDataViewedID; }
			set { ReplicationDataViewedID = (System.Guid) value; }
		}
	

		private System.Guid _replicationDataViewedID;	// A variable to buffer value and detect value change

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual System.Guid ReplicationDataViewedID
		{
			// Every property setter in this class follows this pattern. When the new value equals
			// the stored one, nothing is assigned and neither change call is made. Otherwise
			// raiseBeforePropertyChanged runs while the old value is still stored, and
			// propertyChanged runs after assignment.
			set
			{
				if (value != _replicationDataViewedID)
				{
					raiseBeforePropertyChanged("ReplicationDataViewedID");
					_replicationDataViewedID = value;
					propertyChanged("ReplicationDataViewedID");
				}
			}

			get { return _replicationDataViewedID; }
		}
	
		private System.Guid _referencedCfgTableDefinitionID;	// A variable to buffer value and detect value change

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual System.Guid ReferencedCfgTableDefinitionID
		{
			set
			{
				if (value != _referencedCfgTableDefinitionID)
				{
					raiseBeforePropertyChanged("ReferencedCfgTableDefinitionID");
					_referencedCfgTableDefinitionID = value;
					propertyChanged("ReferencedCfgTableDefinitionID");
				}
			}

			get { return _referencedCfgTableDefinitionID; }
		}
	
		private System.Guid _dataRowID;	// A variable to buffer value and detect value change

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual System.Guid DataRowID
		{
			set
			{
				if (value != _dataRowID)
				{
					raiseBeforePropertyChanged("DataRowID");
					_dataRowID = value;
					propertyChanged("DataRowID");
				}
			}

			get { return _dataRowID; }
		}
	
		private System.Guid _hashCode;	// A variable to buffer value and detect value change

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual System.Guid HashCode
		{
			set
			{
				if (value != _hashCode)
				{
					raiseBeforePropertyChanged("HashCode");
					_hashCode = value;
					propertyChanged("HashCode");
				}
			}

			get { return _hashCode; }
		}
	
		private bool _isSolved;	// A variable to buffer value and detect value change

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool IsSolved
		{
			set
			{
				if (value != _isSolved)
				{
					raiseBeforePropertyChanged("IsSolved");
					_isSolved = value;
					propertyChanged("IsSolved");
				}
			}

			get { return _isSolved; }
		}
	
		private string _comment;	// A variable to buffer value and detect value change

		[Persist(FieldLength = 1073741823, Nullable = false)]
		public virtual string Comment
		{
			set
			{
				// Both checks run before the equality test, so a rejected value throws without
				// touching the field or making any change call. Null raises
				// NullNotAllowedException, and a string longer than the limit in the Persist
				// attribute raises FieldLengthException; both messages are built from
				// resource-manager texts.
				if (value == null) throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"],"Comment" ));
				if (value != null && value.Length > 1073741823) throw new FieldLengthException(this,string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],"Comment", 1073741823) );

				// String != compares content, so assigning a different string instance with the
				// same characters makes no change calls.
				if (value != _comment)
				{
					raiseBeforePropertyChanged("Comment");
					_comment = value;
					propertyChanged("Comment");
				}
			}

			get { return _comment; }
		}
	
		private System.DateTime _objectCreatedDateTime;	// A variable to buffer value and detect value change

		/// <summary>
		/// The creation stamps carry only an InsertValue calculator. The change stamps further down
		/// carry both InsertValue and SaveValue. All four are flagged IsUsedForSyncHashGeneration =
		/// false.
		/// </summary>
		[InsertValue("NowCalculator")]
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		public virtual System.DateTime ObjectCreatedDateTime
		{
			set
			{
				if (value != _objectCreatedDateTime)
				{
					raiseBeforePropertyChanged("ObjectCreatedDateTime");
					_objectCreatedDateTime = value;
					propertyChanged("ObjectCreatedDateTime");
				}
			}

			get { return _objectCreatedDateTime; }
		}
	
		private System.Guid _objectCreatedUserID;	// A variable to buffer value and detect value change

		[InsertValue("CurrentUserCalculator")]
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		public virtual System.Guid ObjectCreatedUserID
		{
			set
			{
				if (value != _objectCreatedUserID)
				{
					raiseBeforePropertyChanged("ObjectCreatedUserID");
					_objectCreatedUserID = value;
					propertyChanged("ObjectCreatedUserID");
				}
			}

			get { return _objectCreatedUserID; }
		}
	
		private System.DateTime _objectChangedDateTime;	// A variable to buffer value and detect value change

		/// <summary>
		/// The changed stamps are additionally flagged IgnoreForOptimisticConcurrency = true in
		/// their Persist attribute.
		/// </summary>
		[InsertValue("NowCalculator")]
		[SaveValue("NowCalculator")]
		[Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
		public virtual System.DateTime ObjectChangedDateTime
		{
			set
			{
				if (value != _objectChangedDateTime)
				{
					raiseBeforePropertyChanged("ObjectChangedDateTime");
					_objectChangedDateTime = value;
					propertyChanged("ObjectChangedDateTime");
				}
			}

			get { return _objectChangedDateTime; }
		}
	
		private System.Guid _objectChangedUserID;	// A variable to buffer value and detect value change

		[InsertValue("CurrentUserCalculator")]
		[SaveValue("CurrentUserCalculator")]
		[Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
		public virtual System.Guid ObjectChangedUserID
		{
			set
			{
				if (value != _objectChangedUserID)
				{
					raiseBeforePropertyChanged("ObjectChangedUserID");
					_objectChangedUserID = value;
					propertyChanged("ObjectChangedUserID");
				}
			}

			get { return _objectChangedUserID; }
		}
	
		/// <summary>
		/// The cast throws InvalidCastException when the source is not a
		/// ReplicationDataViewedEntityBase. Fields are copied without the setters, so no validation
		/// runs and no change calls are made for the copied values.
		/// </summary>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			ReplicationDataViewedEntityBase _source = (ReplicationDataViewedEntityBase) abstractBusinessObject;

			_replicationDataViewedID = _source._replicationDataViewedID;
			_referencedCfgTableDefinitionID = _source._referencedCfgTableDefinitionID;
			_dataRowID = _source._dataRowID;
			_hashCode = _source._hashCode;
			_isSolved = _source._isSolved;
			_comment = _source._comment;
			_objectCreatedDateTime = _source._objectCreatedDateTime;
			_objectCreatedUserID = _source._objectCreatedUserID;
			_objectChangedDateTime = _source._objectChangedDateTime;
			_objectChangedUserID = _source._objectChangedUserID;

			
			// The object state is copied with the data, so the target takes on whatever state the
			// source had.
			_objectState = _source._objectState;
		}

        /// <summary>
        /// Each known name returns the property value boxed as object; any other name falls through
        /// to the base implementation. Names are matched case-sensitively by the switch.
        /// </summary>
        public override object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
                case "ReplicationDataViewedID": return this.ReplicationDataViewedID;
                case "ReferencedCfgTableDefinitionID": return this.ReferencedCfgTableDefinitionID;
                case "DataRowID": return this.DataRowID;
                case "HashCode": return this.HashCode;
                case "IsSolved": return this.IsSolved;
                case "Comment": return this.Comment;
                case "ObjectCreatedDateTime": return this.ObjectCreatedDateTime;
                case "ObjectCreatedUserID": return this.ObjectCreatedUserID;
                case "ObjectChangedDateTime": return this.ObjectChangedDateTime;
                case "ObjectChangedUserID": return this.ObjectChangedUserID;
                default: return base.GetPropertyValue(propertyName);
            }
        }
        /// <summary>
        /// Each value is unboxed to the property's exact type before assignment, so the setter
        /// rules apply. A boxed value of a different type throws InvalidCastException, and null for
        /// a Guid, bool or DateTime property throws NullReferenceException.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "ReplicationDataViewedID": this.ReplicationDataViewedID = (System.Guid)value; break;
                case "ReferencedCfgTableDefinitionID": this.ReferencedCfgTableDefinitionID = (System.Guid)value; break;
                case "DataRowID": this.DataRowID = (System.Guid)value; break;
                case "HashCode": this.HashCode = (System.Guid)value; break;
                case "IsSolved": this.IsSolved = (bool)value; break;
                // A null value passes the string cast and is then rejected by the Comment setter
                // with NullNotAllowedException.
                case "Comment": this.Comment = (string)value; break;
                case "ObjectCreatedDateTime": this.ObjectCreatedDateTime = (System.DateTime)value; break;
                case "ObjectCreatedUserID": this.ObjectCreatedUserID = (System.Guid)value; break;
                case "ObjectChangedDateTime": this.ObjectChangedDateTime = (System.DateTime)value; break;
                case "ObjectChangedUserID": this.ObjectChangedUserID = (System.Guid)value; break;
                default: base.SetPropertyValue(propertyName, value); break;
            }
        }
        #endregion
    }
}
