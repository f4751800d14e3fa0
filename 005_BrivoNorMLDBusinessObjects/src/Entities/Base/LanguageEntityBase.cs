/*
 * Maps one row of the Mld.Language table onto nine fields with an int key. Each property setter
 * skips unchanged values, checks the 100-character limit on the two text columns, and raises a
 * before-change and an after-change notification around the write. The field-wise constructors and
 * CopyFrom write the fields directly, so values set that way are neither checked nor announced.
 * GetPropertyValue and SetPropertyValue reach each column by its name string and hand unknown
 * names on to MldBaseEntity. Save, SaveChilds, ResetAllLists and UndoChanges only delegate to the
 * base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
	/// <summary>
	/// Base entity for the table Mld.Language. Change the derived class LanguageEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Mld", "Language", false)]
	public abstract class LanguageEntityBase : MldBaseEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields, one per column; the setters write them only after the before-change
		/// notification, while CopyFrom and the field-wise constructors assign them directly.
		/// </summary>
		private int _languageID;
		private int _cfgLanguageID;
		private string _name;
		private string _title;
		private bool _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;

		/// <summary>
		/// This constructor sets no field of its own, so C# defaults apply unless the base class
		/// assigns them: 0 for the ints, null for the strings, DateTime.MinValue for the dates and
		/// Guid.Empty for the Guids.
		/// </summary>
		public LanguageEntityBase() : base()
		{
		}

		public LanguageEntityBase(Database database) : base(database)
		{
		}

		/// <summary>
		/// The loading flag is handed to MldBaseEntity unchanged; nothing in this class reads it.
		/// </summary>
		public LanguageEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public LanguageEntityBase(MldBaseEntity _language) : base(_language)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			// base.CopyFrom calls the MldBaseEntity version directly, so the CopyFrom override
			// further down, which copies this class's columns, is not run from here.
			base.CopyFrom(_language);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Writes the values straight into the fields instead of through the setters, so a Name or
		/// Title longer than 100 characters is accepted here and no change notification is raised.
		/// </summary>
		public LanguageEntityBase(Database database, int languageID, int cfgLanguageID, string name, string title, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database)
		{
			this._languageID = languageID;
			this._cfgLanguageID = cfgLanguageID;
			this._name = name;
			this._title = title;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Same direct assignment as the constructor above; the loading flag reaches the base
		/// constructor, which runs before this body.
		/// </summary>
		public LanguageEntityBase(bool loadingFromDatabase, Database database, int languageID, int cfgLanguageID, string name, string title, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database)
		{
			this._languageID = languageID;
			this._cfgLanguageID = cfgLanguageID;
			this._name = name;
			this._title = title;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			// Only calls the base class; unlike the Guid-keyed entities, no key value is generated
			// here, so LanguageID keeps whatever it held, 0 for a fresh object, until it is set.
			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		}

		/// <summary>
		/// The getter boxes the int key on each read, so two reads give separate objects; compare
		/// them with Equals, not ==.
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return _languageID;
			}
			set
			{
				// Goes through the LanguageID setter, so the key is compared and announced like
				// any other property; the (int) unboxing throws InvalidCastException for a boxed
				// long such as 7L and NullReferenceException for null.
				LanguageID = (int)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual int LanguageID
		{
			get
			{
				return _languageID;
			}
			set
			{
				// Returning early on an equal value means that assigning the current key again
				// raises neither notification.
				if (value == _languageID) return;
				// The before-change call runs while the field still holds the old value, so
				// anything it triggers sees the value about to be replaced.
				raiseBeforePropertyChanged("LanguageID");
				_languageID = value;
				propertyChanged("LanguageID");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual int CfgLanguageID
		{
			get
			{
				return _cfgLanguageID;
			}
			set
			{
				if (value == _cfgLanguageID) return;
				raiseBeforePropertyChanged("CfgLanguageID");
				_cfgLanguageID = value;
				propertyChanged("CfgLanguageID");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name
		{
			get
			{
				return _name;
			}
			// Example: a 100-character name is stored, while a 101-character one throws
			// FieldLengthException with a message built from the FIELDLENGTHEXCEPTION resource,
			// the column name and 100.
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
				// String == compares contents, so assigning an equal but separate string, or null
				// over null, changes nothing and raises no notification.
				if (value == _name) return;
				raiseBeforePropertyChanged("Name");
				_name = value;
				propertyChanged("Name");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Title
		{
			get
			{
				return _title;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 100));
				// Same rules as Name: null is allowed, at most 100 characters, and an equal value
				// returns before any notification.
				if (value == _title) return;
				raiseBeforePropertyChanged("Title");
				_title = value;
				propertyChanged("Title");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool ObjectIsDeleted
		{
			get
			{
				return _objectIsDeleted;
			}
			set
			{
				// Nothing in this class reads this flag; setting it only stores the value and
				// raises the two notifications.
				if (value == _objectIsDeleted) return;
				raiseBeforePropertyChanged("ObjectIsDeleted");
				_objectIsDeleted = value;
				propertyChanged("ObjectIsDeleted");
			}
		}

		/// <summary>
		/// The created and changed stamps are plain settable columns; no member of this class fills
		/// them on Save or elsewhere.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false)]
		public virtual DateTime ObjectCreatedDateTime
		{
			get
			{
				return _objectCreatedDateTime;
			}
			set
			{
				if (value == _objectCreatedDateTime) return;
				raiseBeforePropertyChanged("ObjectCreatedDateTime");
				_objectCreatedDateTime = value;
				propertyChanged("ObjectCreatedDateTime");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual Guid ObjectCreatedUserID
		{
			get
			{
				return _objectCreatedUserID;
			}
			set
			{
				if (value == _objectCreatedUserID) return;
				raiseBeforePropertyChanged("ObjectCreatedUserID");
				_objectCreatedUserID = value;
				propertyChanged("ObjectCreatedUserID");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual DateTime ObjectChangedDateTime
		{
			get
			{
				return _objectChangedDateTime;
			}
			set
			{
				if (value == _objectChangedDateTime) return;
				raiseBeforePropertyChanged("ObjectChangedDateTime");
				_objectChangedDateTime = value;
				propertyChanged("ObjectChangedDateTime");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual Guid ObjectChangedUserID
		{
			get
			{
				return _objectChangedUserID;
			}
			set
			{
				if (value == _objectChangedUserID) return;
				raiseBeforePropertyChanged("ObjectChangedUserID");
				_objectChangedUserID = value;
				propertyChanged("ObjectChangedUserID");
			}
		}

		/// <summary>
		/// SaveChilds, Save, ResetAllLists and UndoChanges add nothing here, because this entity
		/// keeps no linked-object cache, unlike ParameterGraphScalingEntityBase.
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			base.Save();
		}

		public override void ResetAllLists()
		{
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException for any object that is not a
			// LanguageEntityBase, before any field is touched.
			LanguageEntityBase _copyFromTyped = (LanguageEntityBase)abstractBusinessObject;
			// Fields are copied directly, bypassing the setters, so no notification fires and no
			// length check runs.
			_languageID = _copyFromTyped._languageID;
			_cfgLanguageID = _copyFromTyped._cfgLanguageID;
			_name = _copyFromTyped._name;
			_title = _copyFromTyped._title;
			_objectIsDeleted = _copyFromTyped._objectIsDeleted;
			_objectCreatedDateTime = _copyFromTyped._objectCreatedDateTime;
			_objectCreatedUserID = _copyFromTyped._objectCreatedUserID;
			_objectChangedDateTime = _copyFromTyped._objectChangedDateTime;
			_objectChangedUserID = _copyFromTyped._objectChangedUserID;
			base.CopyFrom(abstractBusinessObject);
			// The source's object state is written after base.CopyFrom, so it is the one kept even
			// if the base call sets another; the copy constructor does the reverse and keeps its
			// own state.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Names are matched by exact, case-sensitive string, and value-type columns come back
			// boxed; any other name, including a misspelt one, is passed to the base class.
			switch (propertyName)
			{
				case "LanguageID":
					return LanguageID;
				case "CfgLanguageID":
					return CfgLanguageID;
				case "Name":
					return Name;
				case "Title":
					return Title;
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

		public override void SetPropertyValue(string propertyName, object value)
		{
			// Each cast must match the column type exactly: a boxed long or short for "LanguageID"
			// throws InvalidCastException, and null for an int, bool, DateTime or Guid column
			// throws NullReferenceException, while null is accepted for Name and Title. Values go
			// through the setters, so length checks and notifications apply.
			switch (propertyName)
			{
				case "LanguageID":
					LanguageID = (int)value;
					return;
				case "CfgLanguageID":
					CfgLanguageID = (int)value;
					return;
				case "Name":
					Name = (string)value;
					return;
				case "Title":
					Title = (string)value;
					return;
				case "ObjectIsDeleted":
					ObjectIsDeleted = (bool)value;
					return;
				case "ObjectCreatedDateTime":
					ObjectCreatedDateTime = (DateTime)value;
					return;
				case "ObjectCreatedUserID":
					ObjectCreatedUserID = (Guid)value;
					return;
				case "ObjectChangedDateTime":
					ObjectChangedDateTime = (DateTime)value;
					return;
				case "ObjectChangedUserID":
					ObjectChangedUserID = (Guid)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
