/*
 * Maps a row of Mld.Measurement whose only column of its own is the Guid key; all other behaviour
 * comes from MldBaseEntity. A new object receives a fresh Guid in initializeNewObject, while the
 * key-taking constructors and CopyFrom set the field directly without notification.
 * GetPropertyValue and SetPropertyValue handle only "MeasurementID" and pass every other name to
 * the base class.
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
	/// Base entity for the table Mld.Measurement. Change the derived class MeasurementEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Mld", "Measurement", true)]
	public abstract class MeasurementEntityBase : MldBaseEntity, INotifyPropertyChanged
	{
		private Guid _measurementID;

		public MeasurementEntityBase() : base()
		{
		}

		public MeasurementEntityBase(Database database) : base(database)
		{
		}

		public MeasurementEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public MeasurementEntityBase(MldBaseEntity _measurement) : base(_measurement)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_measurement);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// The given key is stored as it is, so passing Guid.Empty leaves the object with an empty
		/// key and raises no notification.
		/// </summary>
		public MeasurementEntityBase(Database database, Guid measurementID)
			: base(database)
		{
			this._measurementID = measurementID;
		}

		public MeasurementEntityBase(bool loadingFromDatabase, Database database, Guid measurementID)
			: base(loadingFromDatabase, database)
		{
			this._measurementID = measurementID;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			// The key goes into the field, not through the MeasurementID setter, so no change
			// notification is raised for it.
			this._measurementID = Guid.NewGuid();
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
				return _measurementID;
			}
			set
			{
				// Unboxes with (Guid), so a key supplied as a string throws InvalidCastException
				// and null throws NullReferenceException; nothing is parsed.
				MeasurementID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid MeasurementID
		{
			get
			{
				return _measurementID;
			}
			set
			{
				// Guid == compares the 128-bit values, so assigning the same key again is ignored
				// without notification.
				if (value == _measurementID) return;
				raiseBeforePropertyChanged("MeasurementID");
				_measurementID = value;
				propertyChanged("MeasurementID");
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
			MeasurementEntityBase _copyFromTyped = (MeasurementEntityBase)abstractBusinessObject;
			// Copies the key itself, so the target ends up with the same identity as the source,
			// together with the source's object state written after base.CopyFrom.
			_measurementID = _copyFromTyped._measurementID;
			base.CopyFrom(abstractBusinessObject);
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "MeasurementID":
					return MeasurementID;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "MeasurementID":
					MeasurementID = (Guid)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
