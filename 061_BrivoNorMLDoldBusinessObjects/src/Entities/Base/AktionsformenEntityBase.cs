/*
 * Holds one row of the Aktionsformen table as a change-tracked business object with an int key and
 * four nullable text columns of at most 100 characters. Each property setter rejects over-long
 * text and returns early when the value is unchanged. Otherwise it raises the before-change
 * notice, stores the value and then raises the change notice, in that order. GetPropertyValue and
 * SetPropertyValue let generic code reach the same properties by name, so writes by name pass
 * through the same checks. CopyFrom fills the fields directly and then takes over the source's
 * object state, while the lifecycle overrides pass straight through to AbstractBusinessObject.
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
using BrivoNor.MLD_old.BusinessObjects.DAC;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.Entities.Base
{
	/// <summary>
	/// Base entity for the table (no schema).Aktionsformen. Change the derived class AktionsformenEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("", "Aktionsformen", true)]
	public abstract class AktionsformenEntityBase : AbstractBusinessObject, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields for the persisted columns; the value constructors and CopyFrom write them
		/// directly, so those paths skip the setters' length checks and notifications.
		/// </summary>
		private int _iD;
		private string _name_de;
		private string _name_en;
		private string _name_fr;
		private string _name_it;

		public AktionsformenEntityBase() : base()
		{
		}

		public AktionsformenEntityBase(Database database) : base(database)
		{
		}

		public AktionsformenEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public AktionsformenEntityBase(AbstractBusinessObject _aktionsformen) : base(_aktionsformen)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_aktionsformen);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Assigns the fields directly rather than through the properties, so no
		/// FieldLengthException and no change notification can occur here; a name longer than 100
		/// characters is kept as given.
		/// </summary>
		public AktionsformenEntityBase(Database database, int iD, string name_de, string name_en, string name_fr, string name_it)
			: base(database)
		{
			this._iD = iD;
			this._name_de = name_de;
			this._name_en = name_en;
			this._name_fr = name_fr;
			this._name_it = name_it;
		}

		/// <summary>
		/// Same direct assignment as the constructor above, with the loadingFromDatabase flag
		/// handed on to the base constructor.
		/// </summary>
		public AktionsformenEntityBase(bool loadingFromDatabase, Database database, int iD, string name_de, string name_en, string name_fr, string name_it)
			: base(loadingFromDatabase, database)
		{
			this._iD = iD;
			this._name_de = name_de;
			this._name_en = name_en;
			this._name_fr = name_fr;
			this._name_it = name_it;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		}

		/// <summary>
		/// Gives the framework untyped access to the key: the getter boxes _iD, and the setter goes
		/// through ID so a key change is notified like any other edit.
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return _iD;
			}
			set
			{
				// The cast only unboxes a boxed int; a boxed long throws InvalidCastException and
				// null throws NullReferenceException.
				ID = (int)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual int ID
		{
			get
			{
				return _iD;
			}
			set
			{
				// Assigning the value already held, for example 5 when _iD is 5, returns here and
				// raises no event.
				if (value == _iD) return;
				// The before-notice goes out while the old value is still stored, and
				// propertyChanged follows the assignment, so listeners see the old value first and
				// the new one after.
				raiseBeforePropertyChanged("ID");
				_iD = value;
				propertyChanged("ID");
			}
		}

		/// <summary>
		/// The FieldLength of 100 is repeated as a literal in the setter below, so a change to the
		/// column length has to be made in both places.
		/// </summary>
		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name_de
		{
			get
			{
				return _name_de;
			}
			// Null passes the check and is stored like any other value. Exactly 100 characters
			// pass, while 101 throw a FieldLengthException whose message is the
			// FIELDLENGTHEXCEPTION resource text filled with "Name_de" and 100.
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_de", 100));
				// Strings compare by content, so assigning an equal copy of the current text, or
				// null over null, raises no event.
				if (value == _name_de) return;
				raiseBeforePropertyChanged("Name_de");
				_name_de = value;
				propertyChanged("Name_de");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name_en
		{
			get
			{
				return _name_en;
			}
			// Same rules as Name_de, with "Name_en" used in the message and in both notifications.
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_en", 100));
				if (value == _name_en) return;
				raiseBeforePropertyChanged("Name_en");
				_name_en = value;
				propertyChanged("Name_en");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name_fr
		{
			get
			{
				return _name_fr;
			}
			// Same rules as Name_de, with "Name_fr" used in the message and in both notifications.
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_fr", 100));
				if (value == _name_fr) return;
				raiseBeforePropertyChanged("Name_fr");
				_name_fr = value;
				propertyChanged("Name_fr");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name_it
		{
			get
			{
				return _name_it;
			}
			// Same rules as Name_de, with "Name_it" used in the message and in both notifications.
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_it", 100));
				if (value == _name_it) return;
				raiseBeforePropertyChanged("Name_it");
				_name_it = value;
				propertyChanged("Name_it");
			}
		}

		/// <summary>
		/// SaveChilds, Save, ResetAllLists and UndoChanges only delegate to AbstractBusinessObject,
		/// since this class declares no child objects or lists of its own.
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
			// The cast comes first, so a source of any other type throws InvalidCastException
			// before a single field is changed.
			AktionsformenEntityBase _copyFromTyped = (AktionsformenEntityBase)abstractBusinessObject;
			_iD = _copyFromTyped._iD;
			_name_de = _copyFromTyped._name_de;
			_name_en = _copyFromTyped._name_en;
			_name_fr = _copyFromTyped._name_fr;
			_name_it = _copyFromTyped._name_it;
			base.CopyFrom(abstractBusinessObject);
			// Assigned after base.CopyFrom, so the copy ends up in the source's object state,
			// which is the opposite of what the copy constructor keeps.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Names are matched exactly and case-sensitively, so "id" or "name_de" fall through to
			// the base implementation.
			switch (propertyName)
			{
				case "ID":
					return ID;
				case "Name_de":
					return Name_de;
				case "Name_en":
					return Name_en;
				case "Name_fr":
					return Name_fr;
				case "Name_it":
					return Name_it;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			// Writes go through the properties, so the length check and the notifications apply
			// just as they do for direct assignment; null is accepted for the Name_ properties.
			switch (propertyName)
			{
				case "ID":
					ID = (int)value;
					return;
				case "Name_de":
					Name_de = (string)value;
					return;
				case "Name_en":
					Name_en = (string)value;
					return;
				case "Name_fr":
					Name_fr = (string)value;
					return;
				case "Name_it":
					Name_it = (string)value;
					return;
			}
			// A name that is not listed is handed to the base class unchanged.
			base.SetPropertyValue(propertyName, value);
		}
	}
}
