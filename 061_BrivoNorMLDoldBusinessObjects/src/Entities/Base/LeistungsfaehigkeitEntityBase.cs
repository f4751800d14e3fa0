/*
 * Holds one row of the Leistungsfaehigkeit table as a change-tracked business object with an int
 * key and four nullable text columns of up to 100 characters. The property and column names are
 * spelled with the letter ä, while the class name uses ae. Each text setter rejects over-long
 * values and skips unchanged ones. Otherwise it raises the before-change notice, stores the value
 * and raises the change notice. Access by name through GetPropertyValue and SetPropertyValue goes
 * through the same setters. CopyFrom copies the fields directly and adopts the source's state, and
 * the lifecycle overrides only delegate to AbstractBusinessObject.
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
	/// Base entity for the table (no schema).Leistungsfaehigkeit. Change the derived class LeistungsfaehigkeitEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("", "Leistungsfaehigkeit", true)]
	public abstract class LeistungsfaehigkeitEntityBase : AbstractBusinessObject, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields; constructors and CopyFrom assign them without length checks or
		/// notifications.
		/// </summary>
		private int _iD;
		private string _leistungsfähigkeit;
		private string _leistungsfähigkeit_en;
		private string _leistungsfähigkeit_fr;
		private string _leistungsfähigkeit_it;

		public LeistungsfaehigkeitEntityBase() : base()
		{
		}

		public LeistungsfaehigkeitEntityBase(Database database) : base(database)
		{
		}

		public LeistungsfaehigkeitEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public LeistungsfaehigkeitEntityBase(AbstractBusinessObject _leistungsfaehigkeit) : base(_leistungsfaehigkeit)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_leistungsfaehigkeit);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Direct field assignment: a text over 100 characters is kept as given here and no event
		/// is raised.
		/// </summary>
		public LeistungsfaehigkeitEntityBase(Database database, int iD, string leistungsfähigkeit, string leistungsfähigkeit_en, string leistungsfähigkeit_fr, string leistungsfähigkeit_it)
			: base(database)
		{
			this._iD = iD;
			this._leistungsfähigkeit = leistungsfähigkeit;
			this._leistungsfähigkeit_en = leistungsfähigkeit_en;
			this._leistungsfähigkeit_fr = leistungsfähigkeit_fr;
			this._leistungsfähigkeit_it = leistungsfähigkeit_it;
		}

		/// <summary>
		/// Same as the constructor above, with loadingFromDatabase passed on to the base
		/// constructor.
		/// </summary>
		public LeistungsfaehigkeitEntityBase(bool loadingFromDatabase, Database database, int iD, string leistungsfähigkeit, string leistungsfähigkeit_en, string leistungsfähigkeit_fr, string leistungsfähigkeit_it)
			: base(loadingFromDatabase, database)
		{
			this._iD = iD;
			this._leistungsfähigkeit = leistungsfähigkeit;
			this._leistungsfähigkeit_en = leistungsfähigkeit_en;
			this._leistungsfähigkeit_fr = leistungsfähigkeit_fr;
			this._leistungsfähigkeit_it = leistungsfähigkeit_it;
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
		/// The key is read boxed and written through ID, so framework updates to it are notified.
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return _iD;
			}
			set
			{
				// Only a boxed int unboxes; a boxed long throws InvalidCastException and null
				// throws NullReferenceException.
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
				// An unchanged key returns here without events; for example, 7 assigned over 7
				// raises nothing.
				if (value == _iD) return;
				// Raised while the old key is still stored; propertyChanged comes only after the
				// new value is assigned.
				raiseBeforePropertyChanged("ID");
				_iD = value;
				propertyChanged("ID");
			}
		}

		/// <summary>
		/// This column has no suffix, unlike the _en, _fr and _it columns below; its limit of 100
		/// is repeated as a literal in the setter.
		/// </summary>
		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Leistungsfähigkeit
		{
			get
			{
				return _leistungsfähigkeit;
			}
			// Null is allowed. 100 characters pass, and 101 throw FieldLengthException with the
			// resource text formatted with "Leistungsfähigkeit" and 100.
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Leistungsfähigkeit", 100));
				// Strings compare by content, so an equal text or null over null returns without
				// notifications.
				if (value == _leistungsfähigkeit) return;
				raiseBeforePropertyChanged("Leistungsfähigkeit");
				_leistungsfähigkeit = value;
				propertyChanged("Leistungsfähigkeit");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Leistungsfähigkeit_en
		{
			get
			{
				return _leistungsfähigkeit_en;
			}
			// Same checks and notification order as Leistungsfähigkeit, with
			// "Leistungsfähigkeit_en" in the message and the events.
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Leistungsfähigkeit_en", 100));
				if (value == _leistungsfähigkeit_en) return;
				raiseBeforePropertyChanged("Leistungsfähigkeit_en");
				_leistungsfähigkeit_en = value;
				propertyChanged("Leistungsfähigkeit_en");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Leistungsfähigkeit_fr
		{
			get
			{
				return _leistungsfähigkeit_fr;
			}
			// Same checks and notification order as Leistungsfähigkeit, with
			// "Leistungsfähigkeit_fr" in the message and the events.
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Leistungsfähigkeit_fr", 100));
				if (value == _leistungsfähigkeit_fr) return;
				raiseBeforePropertyChanged("Leistungsfähigkeit_fr");
				_leistungsfähigkeit_fr = value;
				propertyChanged("Leistungsfähigkeit_fr");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Leistungsfähigkeit_it
		{
			get
			{
				return _leistungsfähigkeit_it;
			}
			// Same checks and notification order as Leistungsfähigkeit, with
			// "Leistungsfähigkeit_it" in the message and the events.
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Leistungsfähigkeit_it", 100));
				if (value == _leistungsfähigkeit_it) return;
				raiseBeforePropertyChanged("Leistungsfähigkeit_it");
				_leistungsfähigkeit_it = value;
				propertyChanged("Leistungsfähigkeit_it");
			}
		}

		/// <summary>
		/// Pure delegation to the base class; this entity declares no child objects or lists.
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
			// A source of another type throws InvalidCastException at this cast, before any field
			// is copied.
			LeistungsfaehigkeitEntityBase _copyFromTyped = (LeistungsfaehigkeitEntityBase)abstractBusinessObject;
			_iD = _copyFromTyped._iD;
			_leistungsfähigkeit = _copyFromTyped._leistungsfähigkeit;
			_leistungsfähigkeit_en = _copyFromTyped._leistungsfähigkeit_en;
			_leistungsfähigkeit_fr = _copyFromTyped._leistungsfähigkeit_fr;
			_leistungsfähigkeit_it = _copyFromTyped._leistungsfähigkeit_it;
			base.CopyFrom(abstractBusinessObject);
			// Assigned after base.CopyFrom, so the copy takes on the source's object state.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Names must match exactly, including the character ä; "Leistungsfaehigkeit", spelled
			// as in the class name, is not matched and falls through to the base lookup.
			switch (propertyName)
			{
				case "ID":
					return ID;
				case "Leistungsfähigkeit":
					return Leistungsfähigkeit;
				case "Leistungsfähigkeit_en":
					return Leistungsfähigkeit_en;
				case "Leistungsfähigkeit_fr":
					return Leistungsfähigkeit_fr;
				case "Leistungsfähigkeit_it":
					return Leistungsfähigkeit_it;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			// The same exact spelling with ä applies here. Writes use the setters, so an over-long
			// text given by name still throws FieldLengthException.
			switch (propertyName)
			{
				case "ID":
					ID = (int)value;
					return;
				case "Leistungsfähigkeit":
					Leistungsfähigkeit = (string)value;
					return;
				case "Leistungsfähigkeit_en":
					Leistungsfähigkeit_en = (string)value;
					return;
				case "Leistungsfähigkeit_fr":
					Leistungsfähigkeit_fr = (string)value;
					return;
				case "Leistungsfähigkeit_it":
					Leistungsfähigkeit_it = (string)value;
					return;
			}
			// Any name not matched above, including an ae spelling, is passed to the base
			// implementation.
			base.SetPropertyValue(propertyName, value);
		}
	}
}
