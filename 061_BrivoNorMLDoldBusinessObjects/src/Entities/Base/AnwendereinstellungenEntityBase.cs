/*
 * Holds one row of the Anwendereinstellungen table as a change-tracked business object with a
 * nullable int key, a nullable int Wert and a text Beschreibung of at most 255 characters. Each
 * setter skips unchanged values; otherwise it raises the before-change notice, stores the value
 * and raises the change notice. Only Beschreibung has a length check. Access by name through
 * GetPropertyValue and SetPropertyValue reuses those setters. CopyFrom copies the fields directly
 * and adopts the source's state, and the lifecycle overrides pass straight to the base class.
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
	/// Base entity for the table (no schema).Anwendereinstellungen. Change the derived class AnwendereinstellungenEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("", "Anwendereinstellungen", true)]
	public abstract class AnwendereinstellungenEntityBase : AbstractBusinessObject, INotifyPropertyChanged
	{
		/// <summary>
		/// The key is int? here, so it can hold null; in that case PrimaryKey returns null rather
		/// than a boxed number.
		/// </summary>
		private int? _iD;
		private int? _wert;
		private string _beschreibung;

		public AnwendereinstellungenEntityBase() : base()
		{
		}

		public AnwendereinstellungenEntityBase(Database database) : base(database)
		{
		}

		public AnwendereinstellungenEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public AnwendereinstellungenEntityBase(AbstractBusinessObject _anwendereinstellungen) : base(_anwendereinstellungen)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_anwendereinstellungen);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// The fields are assigned directly, so the 255-character check and the change
		/// notifications do not run for these values.
		/// </summary>
		public AnwendereinstellungenEntityBase(Database database, int? iD, int? wert, string beschreibung)
			: base(database)
		{
			this._iD = iD;
			this._wert = wert;
			this._beschreibung = beschreibung;
		}

		public AnwendereinstellungenEntityBase(bool loadingFromDatabase, Database database, int? iD, int? wert, string beschreibung)
			: base(loadingFromDatabase, database)
		{
			this._iD = iD;
			this._wert = wert;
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
				// The cast to int? accepts null and a boxed int, but a boxed long or a string
				// throws InvalidCastException.
				ID = (int?)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual int? ID
		{
			get
			{
				return _iD;
			}
			set
			{
				// This is a lifted comparison: null equals null, and null differs from every
				// number, so setting 0 over null still raises both notices.
				if (value == _iD) return;
				raiseBeforePropertyChanged("ID");
				_iD = value;
				propertyChanged("ID");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual int? Wert
		{
			get
			{
				return _wert;
			}
			set
			{
				// Uses the same lifted comparison as ID; there is no length check because the
				// column is not text.
				if (value == _wert) return;
				raiseBeforePropertyChanged("Wert");
				_wert = value;
				propertyChanged("Wert");
			}
		}

		[Persist(FieldLength = 255, Nullable = true)]
		public virtual string Beschreibung
		{
			get
			{
				return _beschreibung;
			}
			// Exactly 255 characters pass, while 256 throw a FieldLengthException whose message
			// names "Beschreibung" and 255; null is allowed.
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 255) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Beschreibung", 255));
				// Text that is equal by content, or null over null, returns here without any
				// notification.
				if (value == _beschreibung) return;
				raiseBeforePropertyChanged("Beschreibung");
				_beschreibung = value;
				propertyChanged("Beschreibung");
			}
		}

		/// <summary>
		/// These four overrides only delegate to AbstractBusinessObject; this class declares no
		/// child objects of its own.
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
			// Another type throws InvalidCastException at this cast before any field is
			// overwritten; the fields are then copied without checks or notifications.
			AnwendereinstellungenEntityBase _copyFromTyped = (AnwendereinstellungenEntityBase)abstractBusinessObject;
			_iD = _copyFromTyped._iD;
			_wert = _copyFromTyped._wert;
			_beschreibung = _copyFromTyped._beschreibung;
			base.CopyFrom(abstractBusinessObject);
			// Applied after base.CopyFrom, so the copy ends in the source's object state.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Exact, case-sensitive names only; anything else is looked up by the base class.
			switch (propertyName)
			{
				case "ID":
					return ID;
				case "Wert":
					return Wert;
				case "Beschreibung":
					return Beschreibung;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				// Because ID and Wert are cast to int?, null is a valid value for both of them,
				// while a boxed long still throws.
				case "ID":
					ID = (int?)value;
					return;
				case "Wert":
					Wert = (int?)value;
					return;
				case "Beschreibung":
					Beschreibung = (string)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
