/*
 * Maps the Mld.ExecutionType table to an entity with a short key and four nullable name columns of
 * up to 100 characters each. Each property setter checks the length and skips unchanged values.
 * Otherwise it raises a before-change notification, stores the value, then raises a change
 * notification. GetPropertyValue and SetPropertyValue route a property name to the matching
 * property and pass any other name on to the base class. CopyFrom copies all five fields and then
 * takes over the source's object state, while the copy constructor keeps the new object's own
 * state.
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
	/// Base entity for the table Mld.ExecutionType. Change the derived class ExecutionTypeEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Mld", "ExecutionType", false)]
	public abstract class ExecutionTypeEntityBase : MldBaseEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field of the key; PrimaryKey and ExecutionTypeID both read it, and both setters
		/// end up writing it through ExecutionTypeID.
		/// </summary>
		private short _executionTypeID;
		private string _name;
		private string _name_en;
		private string _name_fr;
		private string _name_it;

		public ExecutionTypeEntityBase() : base()
		{
		}

		public ExecutionTypeEntityBase(Database database) : base(database)
		{
		}

		public ExecutionTypeEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public ExecutionTypeEntityBase(MldBaseEntity _executionType) : base(_executionType)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_executionType);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Fields are assigned directly rather than through the setters, so neither the
		/// 100-character check nor any change notification runs here.
		/// </summary>
		public ExecutionTypeEntityBase(Database database, short executionTypeID, string name, string name_en, string name_fr, string name_it)
			: base(database)
		{
			this._executionTypeID = executionTypeID;
			this._name = name;
			this._name_en = name_en;
			this._name_fr = name_fr;
			this._name_it = name_it;
		}

		/// <summary>
		/// Same direct assignment as the constructor above, with the loading flag handed to the
		/// base constructor.
		/// </summary>
		public ExecutionTypeEntityBase(bool loadingFromDatabase, Database database, short executionTypeID, string name, string name_en, string name_fr, string name_it)
			: base(loadingFromDatabase, database)
		{
			this._executionTypeID = executionTypeID;
			this._name = name;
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

		public override object PrimaryKey
		{
			get
			{
				return _executionTypeID;
			}
			set
			{
				// The cast unboxes, so value must be a boxed short: PrimaryKey = (short)5 works,
				// while PrimaryKey = 5 boxes an int and throws InvalidCastException.
				ExecutionTypeID = (short)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual short ExecutionTypeID
		{
			get
			{
				return _executionTypeID;
			}
			set
			{
				// An equal value returns before any notification, so assigning the current key
				// leaves the object unchanged.
				if (value == _executionTypeID) return;
				raiseBeforePropertyChanged("ExecutionTypeID");
				_executionTypeID = value;
				propertyChanged("ExecutionTypeID");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name
		{
			get
			{
				return _name;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
				// String equality compares contents and treats two nulls as equal, so setting null
				// on a null field raises nothing.
				if (value == _name) return;
				raiseBeforePropertyChanged("Name");
				_name = value;
				propertyChanged("Name");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name_en
		{
			get
			{
				return _name_en;
			}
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
		/// These overrides only forward to the base class and add no behavior of their own.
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
			// A source that is not an ExecutionTypeEntityBase makes this cast throw
			// InvalidCastException, and a null source fails on the next line.
			ExecutionTypeEntityBase _copyFromTyped = (ExecutionTypeEntityBase)abstractBusinessObject;
			_executionTypeID = _copyFromTyped._executionTypeID;
			_name = _copyFromTyped._name;
			_name_en = _copyFromTyped._name_en;
			_name_fr = _copyFromTyped._name_fr;
			_name_it = _copyFromTyped._name_it;
			// The local fields are copied first, then the base class copies its own part.
			base.CopyFrom(abstractBusinessObject);
			// Applied after the base copy, so the result carries the source's object state
			// whatever the base call left in place.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			// The names are matched exactly and are case-sensitive, so "name" does not match
			// "Name" and falls through to the base class.
			switch (propertyName)
			{
				case "ExecutionTypeID":
					return ExecutionTypeID;
				case "Name":
					return Name;
				case "Name_en":
					return Name_en;
				case "Name_fr":
					return Name_fr;
				case "Name_it":
					return Name_it;
			}
			// Any name not matched above is resolved by the base class.
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "ExecutionTypeID":
					// Unboxing again needs a boxed short; a boxed int throws here, just as it does
					// in PrimaryKey.
					ExecutionTypeID = (short)value;
					return;
				case "Name":
					// A null value casts to a null string and is accepted, while a non-string
					// value throws InvalidCastException before the setter runs.
					Name = (string)value;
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
			// Only reached for names not handled above, because each case returns after its
			// setter.
			base.SetPropertyValue(propertyName, value);
		}
	}
}
