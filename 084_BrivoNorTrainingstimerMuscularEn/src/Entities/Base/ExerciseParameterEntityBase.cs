/*
 * Extends the Endurance exercise parameter entity with four MuscularEnd values: load, iterations,
 * series break and power frequency. These are mapped to the MuscularEnd ExerciseParameter table.
 * The constructors hand the inherited values to the base and keep the four new ones in private
 * fields, and each setter raises change notifications around its write. CopyFrom, GetPropertyValue
 * and SetPropertyValue handle the new names themselves and pass everything else to the base.
 * ExerciseParameterDACBase.createObject builds instances through the loading constructor.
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
using BrivoNor.Trainingstimer.MuscularEndBusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.MuscularEndBusinessObjects.Entities.Base
{
	/// <summary>
	/// Base entity for the table MuscularEnd.ExerciseParameter. Change the derived class ExerciseParameterEntity, not this one.
	/// The endurance columns are stored in the Endurance table of the base class.
	/// </summary>
	[Serializable]
	[PersistToTable("MuscularEnd", "ExerciseParameter", true)]
	public abstract class ExerciseParameterEntityBase : BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields for the four added columns; all are nullable, matching Nullable = true on
		/// their Persist attributes.
		/// </summary>
		private decimal? _loadValue;
		private int? _iterations;
		private int? _seriesBreak;
		private int? _powerFrequency;

		public ExerciseParameterEntityBase() : base()
		{
		}

		public ExerciseParameterEntityBase(Database database) : base(database)
		{
		}

		public ExerciseParameterEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Copies the inherited values with base.CopyFrom rather than this class's CopyFrom. That
		/// override casts to ExerciseParameterEntityBase and would throw InvalidCastException for a
		/// plain Endurance entity.
		/// </summary>
		public ExerciseParameterEntityBase(BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity _exerciseParameter) : base(_exerciseParameter)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_exerciseParameter);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// The Endurance base takes the inherited values in its own order, which has no slots for
		/// the four MuscularEnd values. Those are assigned straight to the fields, bypassing the
		/// setters and their notifications.
		/// </summary>
		public ExerciseParameterEntityBase(Database database, Guid exerciseParameterID, decimal? loadValue, int? iterations, int? seriesBreak, int? powerFrequency, int? heartRateMin, int? heartRateMax, int? heartRateAvg, decimal? lactate, int duration, int? series, decimal? speed, decimal? power, decimal? frequency, decimal? distance, byte[] picture, Guid exerciseID, Guid? trainingModuleCommonID, Guid cfgTableDefinitionID, bool isTemplate, Guid? executionID, Guid? motorActivityID, Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, exerciseParameterID, heartRateMin, heartRateMax, heartRateAvg, lactate, duration, series, speed, power, frequency, distance, picture, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
			this._loadValue = loadValue;
			this._iterations = iterations;
			this._seriesBreak = seriesBreak;
			this._powerFrequency = powerFrequency;
		}

		/// <summary>
		/// Same as the previous constructor, with loadingFromDatabase passed on; createObject calls
		/// it with true.
		/// </summary>
		public ExerciseParameterEntityBase(bool loadingFromDatabase, Database database, Guid exerciseParameterID, decimal? loadValue, int? iterations, int? seriesBreak, int? powerFrequency, int? heartRateMin, int? heartRateMax, int? heartRateAvg, decimal? lactate, int duration, int? series, decimal? speed, decimal? power, decimal? frequency, decimal? distance, byte[] picture, Guid exerciseID, Guid? trainingModuleCommonID, Guid cfgTableDefinitionID, bool isTemplate, Guid? executionID, Guid? motorActivityID, Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, exerciseParameterID, heartRateMin, heartRateMax, heartRateAvg, lactate, duration, series, speed, power, frequency, distance, picture, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
			this._loadValue = loadValue;
			this._iterations = iterations;
			this._seriesBreak = seriesBreak;
			this._powerFrequency = powerFrequency;
		}

		/// <summary>
		/// The key of a new object is made by the base classes.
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
				return base.PrimaryKey;
			}
			set
			{
				// Setting the key unboxes the value to Guid, so any other type throws
				// InvalidCastException; reading the key is left to the base.
				ExerciseParameterID = (Guid)value;
			}
		}

		/// <summary>
		/// Overridden only to attach the PrimaryKey attribute here; the value itself stays in the
		/// base.
		/// </summary>
		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public override Guid ExerciseParameterID
		{
			get
			{
				return base.ExerciseParameterID;
			}
			set
			{
				base.ExerciseParameterID = value;
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual decimal? LoadValue
		{
			get
			{
				return _loadValue;
			}
			set
			{
				// Equal values return early, so no notification is raised. Nullable comparison
				// treats two nulls as equal, and null against a value as different.
				if (value == _loadValue) return;
				// The before-notification is raised while the field still holds the old value, and
				// the after-notification once the new one is stored; the other three setters keep
				// the same order.
				raiseBeforePropertyChanged("LoadValue");
				_loadValue = value;
				propertyChanged("LoadValue");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual int? Iterations
		{
			get
			{
				return _iterations;
			}
			set
			{
				if (value == _iterations) return;
				raiseBeforePropertyChanged("Iterations");
				_iterations = value;
				propertyChanged("Iterations");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual int? SeriesBreak
		{
			get
			{
				return _seriesBreak;
			}
			set
			{
				if (value == _seriesBreak) return;
				raiseBeforePropertyChanged("SeriesBreak");
				_seriesBreak = value;
				propertyChanged("SeriesBreak");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual int? PowerFrequency
		{
			get
			{
				return _powerFrequency;
			}
			set
			{
				if (value == _powerFrequency) return;
				raiseBeforePropertyChanged("PowerFrequency");
				_powerFrequency = value;
				propertyChanged("PowerFrequency");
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
			// The cast throws InvalidCastException for a source that is not a MuscularEnd
			// parameter, before any field is copied.
			ExerciseParameterEntityBase _copyFromTyped = (ExerciseParameterEntityBase)abstractBusinessObject;
			// The four added fields are copied directly, without setters or notifications;
			// base.CopyFrom copies the inherited ones.
			_loadValue = _copyFromTyped._loadValue;
			_iterations = _copyFromTyped._iterations;
			_seriesBreak = _copyFromTyped._seriesBreak;
			_powerFrequency = _copyFromTyped._powerFrequency;
			base.CopyFrom(abstractBusinessObject);
			// Assigned after base.CopyFrom, so the source's object state is the one that remains,
			// unlike the Endurance-copy constructor, which keeps its own.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Only the key and the four added names are answered here; any other name, including
			// the inherited columns, goes to the base.
			switch (propertyName)
			{
				case "ExerciseParameterID":
					return ExerciseParameterID;
				case "LoadValue":
					return LoadValue;
				case "Iterations":
					return Iterations;
				case "SeriesBreak":
					return SeriesBreak;
				case "PowerFrequency":
					return PowerFrequency;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "ExerciseParameterID":
					ExerciseParameterID = (Guid)value;
					return;
				case "LoadValue":
					// Each value must be null or a boxed value of the exact type because of the
					// casts. For example, a boxed int passed for LoadValue throws
					// InvalidCastException, since it cannot unbox to decimal?.
					LoadValue = (decimal?)value;
					return;
				case "Iterations":
					Iterations = (int?)value;
					return;
				case "SeriesBreak":
					SeriesBreak = (int?)value;
					return;
				case "PowerFrequency":
					PowerFrequency = (int?)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
