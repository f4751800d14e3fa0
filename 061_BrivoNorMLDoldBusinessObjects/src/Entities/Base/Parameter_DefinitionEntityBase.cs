/*
 * Maps one row of the Parameter_Definition table onto an abstract business object with an int key,
 * four language names, a short name, a unit, a flag string and three test booleans. Each string
 * setter first checks the value's length against its column limit. Every setter then returns early
 * when the value is unchanged, and otherwise calls raiseBeforePropertyChanged, writes the field
 * and calls propertyChanged. GetPropertyValue and SetPropertyValue route column names to these
 * properties and hand unknown names to the base class. The value-taking constructors and CopyFrom
 * write the fields directly, so they skip both the length checks and the notifications.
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
	/// Base entity for the table (no schema).Parameter_Definition. Change the derived class Parameter_DefinitionEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("", "Parameter_Definition", true)]
	public abstract class Parameter_DefinitionEntityBase : AbstractBusinessObject, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field for both ID and PrimaryKey, so the two always report the same value.
		/// </summary>
		private int _iD;
		private string _name_de;
		private string _name_en;
		private string _name_fr;
		private string _name_it;
		private string _name_kurz_int;
		private string _einheit_SI;
		private string _definitionsflag;
		private bool _testNormal;
		private bool _testStabilogramm;
		private bool _testTapping;

		public Parameter_DefinitionEntityBase() : base()
		{
		}

		public Parameter_DefinitionEntityBase(Database database) : base(database)
		{
		}

		public Parameter_DefinitionEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public Parameter_DefinitionEntityBase(AbstractBusinessObject _parameter_Definition) : base(_parameter_Definition)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			// This calls AbstractBusinessObject's CopyFrom directly rather than the override
			// below, so this line by itself does not set the typed fields declared in this class.
			base.CopyFrom(_parameter_Definition);
			_objectState = tempObjectState;
		}

		public Parameter_DefinitionEntityBase(Database database, int iD, string name_de, string name_en, string name_fr, string name_it, string name_kurz_int, string einheit_SI, string definitionsflag, bool testNormal, bool testStabilogramm, bool testTapping)
			: base(database)
		{
			// The fields are assigned directly, so an over-long name is accepted here without a
			// FieldLengthException and no change notification is raised.
			this._iD = iD;
			this._name_de = name_de;
			this._name_en = name_en;
			this._name_fr = name_fr;
			this._name_it = name_it;
			this._name_kurz_int = name_kurz_int;
			this._einheit_SI = einheit_SI;
			this._definitionsflag = definitionsflag;
			this._testNormal = testNormal;
			this._testStabilogramm = testStabilogramm;
			this._testTapping = testTapping;
		}

		public Parameter_DefinitionEntityBase(bool loadingFromDatabase, Database database, int iD, string name_de, string name_en, string name_fr, string name_it, string name_kurz_int, string einheit_SI, string definitionsflag, bool testNormal, bool testStabilogramm, bool testTapping)
			: base(loadingFromDatabase, database)
		{
			// As in the constructor above, the values bypass the setters: there is no length check
			// and no notification.
			this._iD = iD;
			this._name_de = name_de;
			this._name_en = name_en;
			this._name_fr = name_fr;
			this._name_it = name_it;
			this._name_kurz_int = name_kurz_int;
			this._einheit_SI = einheit_SI;
			this._definitionsflag = definitionsflag;
			this._testNormal = testNormal;
			this._testStabilogramm = testStabilogramm;
			this._testTapping = testTapping;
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
				// Returns the int boxed as object, so callers must unbox it as int to use the
				// number.
				return _iD;
			}
			set
			{
				// The (int) unboxing throws NullReferenceException for null and
				// InvalidCastException for a boxed long or any other type. Going through ID rather
				// than _iD keeps the change notifications.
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
				// Equal values return before any notification, so setting 5 on an entity whose ID
				// is already 5 raises no event.
				if (value == _iD) return;
				// This runs while _iD still holds the old value, so handlers see the value from
				// before the change; propertyChanged below runs after the write.
				raiseBeforePropertyChanged("ID");
				_iD = value;
				propertyChanged("ID");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name_de
		{
			get
			{
				return _name_de;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_de", 100));
				// String == compares contents, so assigning an equal string held in a different
				// instance returns without notifying.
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

		[Persist(FieldLength = 50, Nullable = true)]
		public virtual string Name_kurz_int
		{
			get
			{
				return _name_kurz_int;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 50) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_kurz_int", 50));
				if (value == _name_kurz_int) return;
				raiseBeforePropertyChanged("Name_kurz_int");
				_name_kurz_int = value;
				propertyChanged("Name_kurz_int");
			}
		}

		[Persist(FieldLength = 50, Nullable = true)]
		public virtual string Einheit_SI
		{
			get
			{
				return _einheit_SI;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 50) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Einheit_SI", 50));
				if (value == _einheit_SI) return;
				raiseBeforePropertyChanged("Einheit_SI");
				_einheit_SI = value;
				propertyChanged("Einheit_SI");
			}
		}

		[Persist(FieldLength = 50, Nullable = true)]
		public virtual string Definitionsflag
		{
			get
			{
				return _definitionsflag;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 50) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Definitionsflag", 50));
				if (value == _definitionsflag) return;
				raiseBeforePropertyChanged("Definitionsflag");
				_definitionsflag = value;
				propertyChanged("Definitionsflag");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool TestNormal
		{
			get
			{
				return _testNormal;
			}
			set
			{
				// Booleans have no length check, so only an actual flip between true and false
				// reaches the notifications.
				if (value == _testNormal) return;
				raiseBeforePropertyChanged("TestNormal");
				_testNormal = value;
				propertyChanged("TestNormal");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool TestStabilogramm
		{
			get
			{
				return _testStabilogramm;
			}
			set
			{
				if (value == _testStabilogramm) return;
				raiseBeforePropertyChanged("TestStabilogramm");
				_testStabilogramm = value;
				propertyChanged("TestStabilogramm");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool TestTapping
		{
			get
			{
				return _testTapping;
			}
			set
			{
				if (value == _testTapping) return;
				raiseBeforePropertyChanged("TestTapping");
				_testTapping = value;
				propertyChanged("TestTapping");
			}
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// This only forwards to the base; the class has no list or child fields of its own to
			// save.
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			base.Save();
		}

		public override void ResetAllLists()
		{
			// There is nothing extra to reset, because the class holds no lists of its own.
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Returns the base result unchanged.
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException when the source is not a
			// Parameter_DefinitionEntityBase, before any field is touched.
			Parameter_DefinitionEntityBase _copyFromTyped = (Parameter_DefinitionEntityBase)abstractBusinessObject;
			// These are direct field writes, so the copied values get no length checks and raise
			// no notifications.
			_iD = _copyFromTyped._iD;
			_name_de = _copyFromTyped._name_de;
			_name_en = _copyFromTyped._name_en;
			_name_fr = _copyFromTyped._name_fr;
			_name_it = _copyFromTyped._name_it;
			_name_kurz_int = _copyFromTyped._name_kurz_int;
			_einheit_SI = _copyFromTyped._einheit_SI;
			_definitionsflag = _copyFromTyped._definitionsflag;
			_testNormal = _copyFromTyped._testNormal;
			_testStabilogramm = _copyFromTyped._testStabilogramm;
			_testTapping = _copyFromTyped._testTapping;
			// The base copy runs only after the typed fields are set.
			base.CopyFrom(abstractBusinessObject);
			// The source's object state is applied last and overrides whatever state the base copy
			// left, so the copy ends in the same state as its source.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Matching is by exact, case-sensitive name; for example "id" does not match the ID
			// case and falls through to the base class. The int and bool values come back boxed.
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
				case "Name_kurz_int":
					return Name_kurz_int;
				case "Einheit_SI":
					return Einheit_SI;
				case "Definitionsflag":
					return Definitionsflag;
				case "TestNormal":
					return TestNormal;
				case "TestStabilogramm":
					return TestStabilogramm;
				case "TestTapping":
					return TestTapping;
			}
			// Any name not listed above, including null, is resolved by the base class.
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			// Each case goes through the property setter, so the length checks and notifications
			// apply here, unlike in CopyFrom.
			switch (propertyName)
			{
				case "ID":
					// The (int) unboxing throws for null or for a boxed value of another numeric
					// type.
					ID = (int)value;
					return;
				case "Name_de":
					// A null string is accepted; a value that is not a string throws
					// InvalidCastException.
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
				case "Name_kurz_int":
					Name_kurz_int = (string)value;
					return;
				case "Einheit_SI":
					Einheit_SI = (string)value;
					return;
				case "Definitionsflag":
					Definitionsflag = (string)value;
					return;
				case "TestNormal":
					// The (bool) unboxing rejects null and any non-bool value.
					TestNormal = (bool)value;
					return;
				case "TestStabilogramm":
					TestStabilogramm = (bool)value;
					return;
				case "TestTapping":
					TestTapping = (bool)value;
					return;
			}
			// Unknown names are passed to the base class, which decides how to handle them.
			base.SetPropertyValue(propertyName, value);
		}
	}
}
