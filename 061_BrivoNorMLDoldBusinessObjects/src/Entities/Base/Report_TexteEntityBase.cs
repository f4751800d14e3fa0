/*
 * Maps a Report_Texte row onto an abstract business object with an int key, four language names of
 * up to 255 characters and a description column with a far larger limit. Each setter validates
 * string length, skips unchanged values and wraps the field write in raiseBeforePropertyChanged
 * and propertyChanged. GetPropertyValue and SetPropertyValue map the six column names to these
 * properties and leave other names to the base class. The value constructors and CopyFrom write
 * the fields directly, without checks or events.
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
	/// Base entity for the table (no schema).Report_Texte. Change the derived class Report_TexteEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("", "Report_Texte", true)]
	public abstract class Report_TexteEntityBase : AbstractBusinessObject, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field shared by ID and PrimaryKey.
		/// </summary>
		private int _iD;
		private string _name_de;
		private string _name_en;
		private string _name_fr;
		private string _name_it;
		private string _beschreibung;

		public Report_TexteEntityBase() : base()
		{
		}

		public Report_TexteEntityBase(Database database) : base(database)
		{
		}

		public Report_TexteEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public Report_TexteEntityBase(AbstractBusinessObject _report_Texte) : base(_report_Texte)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			// This runs AbstractBusinessObject's CopyFrom, not this class's override; the saved
			// state is put back right after it.
			base.CopyFrom(_report_Texte);
			_objectState = tempObjectState;
		}

		public Report_TexteEntityBase(Database database, int iD, string name_de, string name_en, string name_fr, string name_it, string beschreibung)
			: base(database)
		{
			// This bypasses the setters, so neither the 255-character limit nor the notifications
			// apply to these values.
			this._iD = iD;
			this._name_de = name_de;
			this._name_en = name_en;
			this._name_fr = name_fr;
			this._name_it = name_it;
			this._beschreibung = beschreibung;
		}

		public Report_TexteEntityBase(bool loadingFromDatabase, Database database, int iD, string name_de, string name_en, string name_fr, string name_it, string beschreibung)
			: base(loadingFromDatabase, database)
		{
			// The values are stored unchecked here as well, and no events are raised.
			this._iD = iD;
			this._name_de = name_de;
			this._name_en = name_en;
			this._name_fr = name_fr;
			this._name_it = name_it;
			this._beschreibung = beschreibung;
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
				return _iD;
			}
			set
			{
				// Unboxing to int throws on null or on a boxed value that is not an int; going
				// through ID keeps the notifications.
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
				// No event is raised when the key is unchanged.
				if (value == _iD) return;
				// This runs before the write, so handlers still see the old key.
				raiseBeforePropertyChanged("ID");
				_iD = value;
				propertyChanged("ID");
			}
		}

		[Persist(FieldLength = 255, Nullable = true)]
		public virtual string Name_de
		{
			get
			{
				return _name_de;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 255) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_de", 255));
				// String == compares contents, not references.
				if (value == _name_de) return;
				raiseBeforePropertyChanged("Name_de");
				_name_de = value;
				propertyChanged("Name_de");
			}
		}

		[Persist(FieldLength = 255, Nullable = true)]
		public virtual string Name_en
		{
			get
			{
				return _name_en;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 255) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_en", 255));
				if (value == _name_en) return;
				raiseBeforePropertyChanged("Name_en");
				_name_en = value;
				propertyChanged("Name_en");
			}
		}

		[Persist(FieldLength = 255, Nullable = true)]
		public virtual string Name_fr
		{
			get
			{
				return _name_fr;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 255) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_fr", 255));
				if (value == _name_fr) return;
				raiseBeforePropertyChanged("Name_fr");
				_name_fr = value;
				propertyChanged("Name_fr");
			}
		}

		[Persist(FieldLength = 255, Nullable = true)]
		public virtual string Name_it
		{
			get
			{
				return _name_it;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 255) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_it", 255));
				if (value == _name_it) return;
				raiseBeforePropertyChanged("Name_it");
				_name_it = value;
				propertyChanged("Name_it");
			}
		}

		[Persist(FieldLength = 1073741823, Nullable = true)]
		public virtual string Beschreibung
		{
			get
			{
				return _beschreibung;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 1073741823) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Beschreibung", 1073741823));
				if (value == _beschreibung) return;
				raiseBeforePropertyChanged("Beschreibung");
				_beschreibung = value;
				propertyChanged("Beschreibung");
			}
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// This only forwards, because the class has no child or list fields.
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			base.Save();
		}

		public override void ResetAllLists()
		{
			// There are no lists of its own to reset.
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Passes the base result through.
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException for a source of another type, before any field
			// changes.
			Report_TexteEntityBase _copyFromTyped = (Report_TexteEntityBase)abstractBusinessObject;
			_iD = _copyFromTyped._iD;
			_name_de = _copyFromTyped._name_de;
			_name_en = _copyFromTyped._name_en;
			_name_fr = _copyFromTyped._name_fr;
			_name_it = _copyFromTyped._name_it;
			// These are direct writes, so a source holding an over-long text is copied without a
			// FieldLengthException.
			_beschreibung = _copyFromTyped._beschreibung;
			base.CopyFrom(abstractBusinessObject);
			// This is applied after base.CopyFrom, so the source's state wins over anything the
			// base copy set.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Matching is exact and case-sensitive; other names go to the base class.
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
				case "Beschreibung":
					return Beschreibung;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			// Each case is routed through the setters, so the length checks and notifications
			// apply.
			switch (propertyName)
			{
				case "ID":
					// Null or a boxed value that is not an int throws during unboxing.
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
				case "Beschreibung":
					// Null is accepted; a value that is not a string throws InvalidCastException.
					Beschreibung = (string)value;
					return;
			}
			// Names not matched above are handled by the base class.
			base.SetPropertyValue(propertyName, value);
		}
	}
}
