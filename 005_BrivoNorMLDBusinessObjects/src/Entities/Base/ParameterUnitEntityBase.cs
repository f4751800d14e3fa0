/*
 * Maps one row of Mld.ParameterUnit, a short key and a nullable Name of up to 100 characters. It
 * uses the same change-notifying setters, name-based accessors and copy rules as the other entity
 * bases in this folder. Nothing in this class generates the key, so it comes from a constructor,
 * the ParameterUnitID property or PrimaryKey. Save, SaveChilds, ResetAllLists and UndoChanges only
 * delegate to MldBaseEntity.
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
	/// Base entity for the table Mld.ParameterUnit. Change the derived class ParameterUnitEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Mld", "ParameterUnit", false)]
	public abstract class ParameterUnitEntityBase : MldBaseEntity, INotifyPropertyChanged
	{
		private short _parameterUnitID;
		private string _name;

		public ParameterUnitEntityBase() : base()
		{
		}

		public ParameterUnitEntityBase(Database database) : base(database)
		{
		}

		public ParameterUnitEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public ParameterUnitEntityBase(MldBaseEntity _parameterUnit) : base(_parameterUnit)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_parameterUnit);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Stores the key and name directly, so a Name longer than 100 characters is not rejected
		/// here and no notification is raised.
		/// </summary>
		public ParameterUnitEntityBase(Database database, short parameterUnitID, string name)
			: base(database)
		{
			this._parameterUnitID = parameterUnitID;
			this._name = name;
		}

		public ParameterUnitEntityBase(bool loadingFromDatabase, Database database, short parameterUnitID, string name)
			: base(loadingFromDatabase, database)
		{
			this._parameterUnitID = parameterUnitID;
			this._name = name;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			// Only calls the base class; no key is assigned, so a new object's ParameterUnitID
			// stays 0 unless something else sets it.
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
				return _parameterUnitID;
			}
			set
			{
				// Unboxes with (short): a boxed short 3 works, but a boxed int 3, the type a plain
				// literal gets, throws InvalidCastException.
				ParameterUnitID = (short)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual short ParameterUnitID
		{
			get
			{
				return _parameterUnitID;
			}
			set
			{
				if (value == _parameterUnitID) return;
				raiseBeforePropertyChanged("ParameterUnitID");
				_parameterUnitID = value;
				propertyChanged("ParameterUnitID");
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
				// String == compares contents, so reassigning an equal name raises no
				// notification; null is allowed because the column is nullable.
				if (value == _name) return;
				raiseBeforePropertyChanged("Name");
				_name = value;
				propertyChanged("Name");
			}
		}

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
			// Throws InvalidCastException for other entity types before copying anything; the
			// source's object state replaces this one's after base.CopyFrom.
			ParameterUnitEntityBase _copyFromTyped = (ParameterUnitEntityBase)abstractBusinessObject;
			_parameterUnitID = _copyFromTyped._parameterUnitID;
			_name = _copyFromTyped._name;
			base.CopyFrom(abstractBusinessObject);
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "ParameterUnitID":
					return ParameterUnitID;
				case "Name":
					return Name;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "ParameterUnitID":
					// Same exact-type rule as PrimaryKey: a boxed int throws here even for a small
					// value such as 5.
					ParameterUnitID = (short)value;
					return;
				case "Name":
					Name = (string)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
