/*
 * Holds one Core.PrintSetting row as an entity. Nine private fields back virtual properties whose
 * setters validate input, ignore unchanged values and wrap each write between
 * raiseBeforePropertyChanged and propertyChanged. Constructors and CopyFrom fill the fields
 * directly, so they skip both validation and change notification. GetPropertyValue and
 * SetPropertyValue map property names onto the same properties and pass unknown names to the base
 * class. initializeNewObject gives a new instance its key and a non-null Name before the base
 * class completes its own setup.
 */
using System;
using System.Xml.Serialization;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
	/// <summary>
	/// Base class for PrintSettingEntity.
	/// </summary>
	[Serializable()]
	[BrivoNor.Businessobjects.Attributes.PersistToTableAttribute("Core","PrintSetting")]
	public abstract class PrintSettingEntityBase:BelmeVioBaseEntity, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields, one per persisted property. The value constructors and CopyFrom assign
		/// them directly, so the setter checks below do not apply on those paths.
		/// </summary>
		private System.Guid _printSettingID;
		private string _name;
		private string _comment;
		private System.Byte[] _settingValue;
		private bool _objectIsDeleted;
		private System.DateTime _objectCreatedDateTime;
		private System.Guid _objectCreatedUserID;
		private System.DateTime _objectChangedDateTime;
		private System.Guid _objectChangedUserID;
		public PrintSettingEntityBase(): base()
		{
		}

		public PrintSettingEntityBase(BrivoNor.Datenbank.Database database):base(database)
		{
		}

		public PrintSettingEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database):base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Calls the base-class CopyFrom directly rather than this class's override. The object
		/// state read before the copy is put back afterwards, so this instance keeps the state it
		/// had before copying.
		/// </summary>
		public PrintSettingEntityBase(BelmeVioBaseEntity _printSetting):base(_printSetting)
		{
			BrivoNor.Businessobjects.EObjectState eOldObject = _objectState;
			base.CopyFrom(_printSetting);
			_objectState = eOldObject;
		}

		/// <summary>
		/// Stores every column value straight into the fields. The Name null and length checks are
		/// skipped, and no change events are raised.
		/// </summary>
		public PrintSettingEntityBase(BrivoNor.Datenbank.Database database, System.Guid printSettingID, System.String name, System.String comment, System.Byte[] settingValue, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID):base(database)
		{
			this._printSettingID = printSettingID;
			this._name = name;
			this._comment = comment;
			this._settingValue = settingValue;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Same as the constructor above, except that the loadingFromDatabase flag is also passed
		/// to the base constructor.
		/// </summary>
		public PrintSettingEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database, System.Guid printSettingID, System.String name, System.String comment, System.Byte[] settingValue, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID):base(loadingFromDatabase, database )
		{
			this._printSettingID = printSettingID;
			this._name = name;
			this._comment = comment;
			this._settingValue = settingValue;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

			/// <summary>
			/// Writes the fields directly, so no change events fire for these defaults. A fresh
			/// Guid becomes the key, and Name starts non-null to match its Nullable=false rule. The
			/// base setup runs last.
			/// </summary>
			protected override void initializeNewObject()
		{
			// Database field: Core.PrintSetting.PrintSettingID
			_printSettingID = System.Guid.NewGuid();
			// Database field: Core.PrintSetting.Name
			_name = "";
			base.initializeNewObject();
		}

		protected override void initialize()
		{             
			base.initialize();
		}

		/// <summary>
		/// Returns the key boxed as object. The setter goes through PrintSettingID, so change
		/// events fire. Unboxing means a value that is not a Guid throws InvalidCastException, and
		/// null throws NullReferenceException.
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return _printSettingID;
			}
			set
			{
				PrintSettingID = (System.Guid)value;
			}
		}

		/// <summary>
		/// Gets or sets the PrintSettingID. (primary-key)
		/// PrintSettingID. (Object ID.)
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.PrimaryKeyAttribute(FieldLength=0, Nullable=false)]
		public virtual System.Guid PrintSettingID
		{
			get
			{
				return _printSettingID;
			}
			set
			{
				// Guid comparison is by value, so assigning the current key does nothing. A
				// different key raises the before-event, then the write, then the after-event, in
				// that order.
				if (value != _printSettingID)
				{
					raiseBeforePropertyChanged("PrintSettingID");
					_printSettingID = value;
					propertyChanged("PrintSettingID");
				}
			}
		}

		/// <summary>
		/// Gets or sets the Name.
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=150, Nullable=false)]
		public virtual string Name
		{
			get
			{
				return _name;
			}
			// Checks run before any event is raised, so a rejected value leaves the field and
			// listeners untouched. For example, a 151-character string throws
			// FieldLengthException, while a 150-character string is accepted.
			set
			{
				if (value == null)
				{
					throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException( this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"],"Name"));
				}
				if (value != null && value.Length > 150)
				{
					throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],"Name",150));
				}
				// String != compares contents, so assigning an equal string from a different
				// instance raises no events.
				if (value != _name)
				{
					raiseBeforePropertyChanged("Name");
					_name = value;
					propertyChanged("Name");
				}
			}
		}

		/// <summary>
		/// Gets or sets the Comment.
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=1073741823, Nullable=true)]
		public virtual string Comment
		{
			get
			{
				return _comment;
			}
			// Null is allowed here, unlike Name. Only strings longer than 1073741823 characters
			// are rejected.
			set
			{
				if (value != null && value.Length > 1073741823)
				{
					throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],"Comment",1073741823));
				}
				if (value != _comment)
				{
					raiseBeforePropertyChanged("Comment");
					_comment = value;
					propertyChanged("Comment");
				}
			}
		}

		/// <summary>
		/// Gets or sets the SettingValue.
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=true)]
		public virtual System.Byte[] SettingValue
		{
			get
			{
				return _settingValue;
			}
			set
			{
				// Arrays are compared by reference, not by content. A new array with identical
				// bytes still counts as a change and raises both events.
				if (value != _settingValue)
				{
					raiseBeforePropertyChanged("SettingValue");
					_settingValue = value;
					propertyChanged("SettingValue");
				}
			}
		}

		/// <summary>
		/// Gets or sets the ObjectIsDeleted.
		/// Information whether this instance is deleted (i.e. only marked as deleted).
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=false)]
		public virtual bool ObjectIsDeleted
		{
			get
			{
				return _objectIsDeleted;
			}
			set
			{
				if (value != _objectIsDeleted)
				{
					raiseBeforePropertyChanged("ObjectIsDeleted");
					_objectIsDeleted = value;
					propertyChanged("ObjectIsDeleted");
				}
			}
		}

		/// <summary>
		/// Gets or sets the ObjectCreatedDateTime.
		/// Date Time of creation.
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		[BrivoNor.Businessobjects.Attributes.InsertValueAttribute("NowCalculator")]
		public virtual System.DateTime ObjectCreatedDateTime
		{
			get
			{
				return _objectCreatedDateTime;
			}
			set
			{
				if (value != _objectCreatedDateTime)
				{
					raiseBeforePropertyChanged("ObjectCreatedDateTime");
					_objectCreatedDateTime = value;
					propertyChanged("ObjectCreatedDateTime");
				}
			}
		}

		/// <summary>
		/// Gets or sets the ObjectCreatedUserID.
		/// ID of the user.
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		[BrivoNor.Businessobjects.Attributes.InsertValueAttribute("CurrentUserCalculator")]
		public virtual System.Guid ObjectCreatedUserID
		{
			get
			{
				return _objectCreatedUserID;
			}
			set
			{
				if (value != _objectCreatedUserID)
				{
					raiseBeforePropertyChanged("ObjectCreatedUserID");
					_objectCreatedUserID = value;
					propertyChanged("ObjectCreatedUserID");
				}
			}
		}

		/// <summary>
		/// Gets or sets the ObjectChangedDateTime.
		/// Date Time of column changes.
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
		[BrivoNor.Businessobjects.Attributes.InsertValueAttribute("NowCalculator")]
		[BrivoNor.Businessobjects.Attributes.SaveValueAttribute("NowCalculator")]
		public virtual System.DateTime ObjectChangedDateTime
		{
			get
			{
				return _objectChangedDateTime;
			}
			set
			{
				if (value != _objectChangedDateTime)
				{
					raiseBeforePropertyChanged("ObjectChangedDateTime");
					_objectChangedDateTime = value;
					propertyChanged("ObjectChangedDateTime");
				}
			}
		}

		/// <summary>
		/// Gets or sets the ObjectChangedUserID.
		/// ID of the user.
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
		[BrivoNor.Businessobjects.Attributes.InsertValueAttribute("CurrentUserCalculator")]
		[BrivoNor.Businessobjects.Attributes.SaveValueAttribute("CurrentUserCalculator")]
		public virtual System.Guid ObjectChangedUserID
		{
			get
			{
				return _objectChangedUserID;
			}
			set
			{
				if (value != _objectChangedUserID)
				{
					raiseBeforePropertyChanged("ObjectChangedUserID");
					_objectChangedUserID = value;
					propertyChanged("ObjectChangedUserID");
				}
			}
		}

		/// <summary>
		/// Copies the values of the given AbstractBusinessObject object to this instance.
		/// </summary>
		/// <param name="abstractBusinessObject">the AbstractBusinessObject object this instance should be a copy of.</param>
		public override void CopyFrom(BrivoNor.Businessobjects.AbstractObject abstractBusinessObject)
		{
			// The explicit cast throws InvalidCastException for any object that is not a
			// PrintSettingEntityBase. Fields are copied directly, so no validation or change
			// events occur, and the byte array reference itself is shared, not duplicated.
			PrintSettingEntityBase printSetting = (PrintSettingEntityBase) abstractBusinessObject;
			_printSettingID = printSetting._printSettingID;
			_name = printSetting._name;
			_comment = printSetting._comment;
			_settingValue = printSetting._settingValue;
			_objectIsDeleted = printSetting._objectIsDeleted;
			_objectCreatedDateTime = printSetting._objectCreatedDateTime;
			_objectCreatedUserID = printSetting._objectCreatedUserID;
			_objectChangedDateTime = printSetting._objectChangedDateTime;
			_objectChangedUserID = printSetting._objectChangedUserID;
			// The base copy runs after the fields are set. The source's object state is then
			// assigned last, so it replaces whatever state the base copy left behind.
			base.CopyFrom(abstractBusinessObject);
			_objectState = printSetting._objectState;
		}

		/// <summary>
		/// Query Specific Readonly-Access of Values by Property Name; handles also escentially for Tabular Model Data Binding.
		/// </summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		[return: XmlIgnore()]
		public override object GetPropertyValue( string propertyName)
		{
			// Names are matched exactly and case-sensitively. Any name not listed here is resolved
			// by the base class.
			switch(propertyName)
			{
				case "PrintSettingID":
					return PrintSettingID;
				case "Name":
					return Name;
				case "Comment":
					return Comment;
				case "SettingValue":
					return SettingValue;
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
				default:
					return base.GetPropertyValue(propertyName);
			}
		}

		/// <summary>
		/// Sets the value for a specific PropertyName; handles also escentially for Tabular Model Data Binding.
		/// </summary>
		/// <param name="propertyName"></param>
		public override void SetPropertyValue( string propertyName, object value)
		{
			// Each case goes through the property setter, so its validation and change events
			// apply. Casting null to Guid, bool or DateTime throws NullReferenceException, whereas
			// null is accepted for Comment and SettingValue.
			switch(propertyName)
			{
				case "PrintSettingID":
					PrintSettingID = (System.Guid)value;
					break;
				case "Name":
					Name = (string)value;
					break;
				case "Comment":
					Comment = (string)value;
					break;
				case "SettingValue":
					SettingValue = (System.Byte[])value;
					break;
				case "ObjectIsDeleted":
					ObjectIsDeleted = (bool)value;
					break;
				case "ObjectCreatedDateTime":
					ObjectCreatedDateTime = (System.DateTime)value;
					break;
				case "ObjectCreatedUserID":
					ObjectCreatedUserID = (System.Guid)value;
					break;
				case "ObjectChangedDateTime":
					ObjectChangedDateTime = (System.DateTime)value;
					break;
				case "ObjectChangedUserID":
					ObjectChangedUserID = (System.Guid)value;
					break;
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}
	}
}
