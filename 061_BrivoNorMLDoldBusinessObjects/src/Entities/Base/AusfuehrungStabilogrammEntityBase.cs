/*
 * Holds one row of the AusfuehrungStabilogramm table as a change-tracked business object with an
 * int key and four nullable text columns limited to 100 characters. Writes through the Ausf_
 * properties are length-checked and skipped when unchanged. Real changes raise a before-change
 * notice, store the value and raise a change notice, in that order. The name-keyed
 * GetPropertyValue and SetPropertyValue route generic callers through those same properties.
 * CopyFrom assigns the fields directly and then adopts the source's object state, and Save,
 * SaveChilds, ResetAllLists and UndoChanges simply forward to AbstractBusinessObject.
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
	/// Base entity for the table (no schema).AusfuehrungStabilogramm. Change the derived class AusfuehrungStabilogrammEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("", "AusfuehrungStabilogramm", true)]
	public abstract class AusfuehrungStabilogrammEntityBase : AbstractBusinessObject, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields for the persisted columns; the value constructors and CopyFrom set them
		/// without going through the property setters.
		/// </summary>
		private int _iD;
		private string _ausf_de;
		private string _ausf_en;
		private string _ausf_fr;
		private string _ausf_it;

		public AusfuehrungStabilogrammEntityBase() : base()
		{
		}

		public AusfuehrungStabilogrammEntityBase(Database database) : base(database)
		{
		}

		public AusfuehrungStabilogrammEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public AusfuehrungStabilogrammEntityBase(AbstractBusinessObject _ausfuehrungStabilogramm) : base(_ausfuehrungStabilogramm)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_ausfuehrungStabilogramm);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// The parameters go straight into the fields, so an over-long text is not rejected here
		/// and no change notification fires.
		/// </summary>
		public AusfuehrungStabilogrammEntityBase(Database database, int iD, string ausf_de, string ausf_en, string ausf_fr, string ausf_it)
			: base(database)
		{
			this._iD = iD;
			this._ausf_de = ausf_de;
			this._ausf_en = ausf_en;
			this._ausf_fr = ausf_fr;
			this._ausf_it = ausf_it;
		}

		/// <summary>
		/// Same as the constructor above, with loadingFromDatabase passed on to the base
		/// constructor.
		/// </summary>
		public AusfuehrungStabilogrammEntityBase(bool loadingFromDatabase, Database database, int iD, string ausf_de, string ausf_en, string ausf_fr, string ausf_it)
			: base(loadingFromDatabase, database)
		{
			this._iD = iD;
			this._ausf_de = ausf_de;
			this._ausf_en = ausf_en;
			this._ausf_fr = ausf_fr;
			this._ausf_it = ausf_it;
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
		/// The framework reads the key as a boxed int through this property; writes are sent
		/// through ID so they are notified.
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return _iD;
			}
			set
			{
				// Only a boxed int unboxes here; a boxed long gives InvalidCastException and null
				// gives NullReferenceException.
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
				// Re-assigning the current key returns early with no events, so setting 3 over 3
				// raises nothing.
				if (value == _iD) return;
				// Raised before the store so that listeners can still read the old key;
				// propertyChanged follows after the new value is in place.
				raiseBeforePropertyChanged("ID");
				_iD = value;
				propertyChanged("ID");
			}
		}

		/// <summary>
		/// The limit of 100 also appears as a literal in the setter, and both must change together
		/// if the column widens.
		/// </summary>
		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Ausf_de
		{
			get
			{
				return _ausf_de;
			}
			// Null skips the length test and may be stored. 100 characters are accepted, and 101
			// raise FieldLengthException with the FIELDLENGTHEXCEPTION resource text formatted
			// with "Ausf_de" and 100.
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Ausf_de", 100));
				// Content comparison: an equal string, or null over null, ends the setter without
				// notifications.
				if (value == _ausf_de) return;
				raiseBeforePropertyChanged("Ausf_de");
				_ausf_de = value;
				propertyChanged("Ausf_de");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Ausf_en
		{
			get
			{
				return _ausf_en;
			}
			// Same checks and notification order as Ausf_de, with "Ausf_en" in the message and the
			// events.
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Ausf_en", 100));
				if (value == _ausf_en) return;
				raiseBeforePropertyChanged("Ausf_en");
				_ausf_en = value;
				propertyChanged("Ausf_en");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Ausf_fr
		{
			get
			{
				return _ausf_fr;
			}
			// Same checks and notification order as Ausf_de, with "Ausf_fr" in the message and the
			// events.
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Ausf_fr", 100));
				if (value == _ausf_fr) return;
				raiseBeforePropertyChanged("Ausf_fr");
				_ausf_fr = value;
				propertyChanged("Ausf_fr");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Ausf_it
		{
			get
			{
				return _ausf_it;
			}
			// Same checks and notification order as Ausf_de, with "Ausf_it" in the message and the
			// events.
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Ausf_it", 100));
				if (value == _ausf_it) return;
				raiseBeforePropertyChanged("Ausf_it");
				_ausf_it = value;
				propertyChanged("Ausf_it");
			}
		}

		/// <summary>
		/// Pass-through overrides; this class has no child lists or related objects to save, reset
		/// or undo.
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
			// A source of another type fails at this cast, before any field is touched.
			AusfuehrungStabilogrammEntityBase _copyFromTyped = (AusfuehrungStabilogrammEntityBase)abstractBusinessObject;
			_iD = _copyFromTyped._iD;
			_ausf_de = _copyFromTyped._ausf_de;
			_ausf_en = _copyFromTyped._ausf_en;
			_ausf_fr = _copyFromTyped._ausf_fr;
			_ausf_it = _copyFromTyped._ausf_it;
			base.CopyFrom(abstractBusinessObject);
			// Set last, after base.CopyFrom, so the copied object carries the source's state
			// rather than its own.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			// The match is exact and case-sensitive; "ausf_de" or an unknown name goes to the base
			// lookup.
			switch (propertyName)
			{
				case "ID":
					return ID;
				case "Ausf_de":
					return Ausf_de;
				case "Ausf_en":
					return Ausf_en;
				case "Ausf_fr":
					return Ausf_fr;
				case "Ausf_it":
					return Ausf_it;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			// Every case uses the property setter, so a 101-character string passed by name throws
			// just as a direct assignment would.
			switch (propertyName)
			{
				case "ID":
					ID = (int)value;
					return;
				case "Ausf_de":
					Ausf_de = (string)value;
					return;
				case "Ausf_en":
					Ausf_en = (string)value;
					return;
				case "Ausf_fr":
					Ausf_fr = (string)value;
					return;
				case "Ausf_it":
					Ausf_it = (string)value;
					return;
			}
			// Names not handled above are forwarded to the base implementation.
			base.SetPropertyValue(propertyName, value);
		}
	}
}
