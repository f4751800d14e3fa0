/*
 * Holds one row of the Ergebnis table as a change-tracked business object with an int key, two
 * nullable ints Aktion and Parameter, and a nullable double Wert. No column is text, so no setter
 * has a length check. Each setter returns early on an unchanged value, or else raises the
 * before-change notice, stores the value and raises the change notice. GetPropertyValue and
 * SetPropertyValue map names onto these properties, CopyFrom copies the fields and then the
 * source's state, and the lifecycle overrides just call the base class.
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
	/// Base entity for the table (no schema).Ergebnis. Change the derived class ErgebnisEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("", "Ergebnis", true)]
	public abstract class ErgebnisEntityBase : AbstractBusinessObject, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields; the value constructors and CopyFrom write them directly and raise no
		/// notifications.
		/// </summary>
		private int _iD;
		private int? _aktion;
		private int? _parameter;
		private double? _wert;

		public ErgebnisEntityBase() : base()
		{
		}

		public ErgebnisEntityBase(Database database) : base(database)
		{
		}

		public ErgebnisEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public ErgebnisEntityBase(AbstractBusinessObject _ergebnis) : base(_ergebnis)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_ergebnis);
			_objectState = tempObjectState;
		}

		public ErgebnisEntityBase(Database database, int iD, int? aktion, int? parameter, double? wert)
			: base(database)
		{
			this._iD = iD;
			this._aktion = aktion;
			this._parameter = parameter;
			this._wert = wert;
		}

		public ErgebnisEntityBase(bool loadingFromDatabase, Database database, int iD, int? aktion, int? parameter, double? wert)
			: base(loadingFromDatabase, database)
		{
			this._iD = iD;
			this._aktion = aktion;
			this._parameter = parameter;
			this._wert = wert;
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
		/// Exposes the key boxed for the framework; the setter goes through ID so a key change is
		/// notified.
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return _iD;
			}
			set
			{
				// Unboxing needs an int; a boxed long throws InvalidCastException and null throws
				// NullReferenceException.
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
				if (value == _iD) return;
				raiseBeforePropertyChanged("ID");
				_iD = value;
				propertyChanged("ID");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual int? Aktion
		{
			get
			{
				return _aktion;
			}
			set
			{
				// Lifted comparison: null over null returns early, while 0 over null counts as a
				// change.
				if (value == _aktion) return;
				raiseBeforePropertyChanged("Aktion");
				_aktion = value;
				propertyChanged("Aktion");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual int? Parameter
		{
			get
			{
				return _parameter;
			}
			set
			{
				if (value == _parameter) return;
				raiseBeforePropertyChanged("Parameter");
				_parameter = value;
				propertyChanged("Parameter");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual double? Wert
		{
			get
			{
				return _wert;
			}
			set
			{
				// NaN never compares equal, even to itself, so assigning double.NaN while Wert
				// already holds NaN raises both notices again.
				if (value == _wert) return;
				raiseBeforePropertyChanged("Wert");
				_wert = value;
				propertyChanged("Wert");
			}
		}

		/// <summary>
		/// These overrides only forward to AbstractBusinessObject; Ergebnis declares no child
		/// objects.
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
			// The cast rejects any other type with InvalidCastException before a field is copied.
			ErgebnisEntityBase _copyFromTyped = (ErgebnisEntityBase)abstractBusinessObject;
			_iD = _copyFromTyped._iD;
			_aktion = _copyFromTyped._aktion;
			_parameter = _copyFromTyped._parameter;
			_wert = _copyFromTyped._wert;
			base.CopyFrom(abstractBusinessObject);
			// Comes after base.CopyFrom, so the copy keeps the source's object state.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Exact, case-sensitive names; any other name is resolved by the base class.
			switch (propertyName)
			{
				case "ID":
					return ID;
				case "Aktion":
					return Aktion;
				case "Parameter":
					return Parameter;
				case "Wert":
					return Wert;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "ID":
					// Null cannot be unboxed into int, so passing null for "ID" throws
					// NullReferenceException.
					ID = (int)value;
					return;
				case "Aktion":
					Aktion = (int?)value;
					return;
				case "Parameter":
					Parameter = (int?)value;
					return;
				case "Wert":
					// The value must be a boxed double or null; a boxed int such as 5 throws
					// InvalidCastException, so callers pass 5.0.
					Wert = (double?)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
