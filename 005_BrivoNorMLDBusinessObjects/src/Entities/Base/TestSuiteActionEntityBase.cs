/*
 * Maps one row of Mld.TestSuiteAction, which holds a test suite key, an action key, a sequence
 * number and optional series and duration values. Setters skip equal values and otherwise raise
 * the before-change notification, store the value and raise the change notification. CopyFrom and
 * the name-based accessors use the same fields. Neither key has a linked-object property or cache,
 * so Save, ResetAllLists and UndoChanges do nothing beyond calling the base class.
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
	/// Base entity for the table Mld.TestSuiteAction. Change the derived class TestSuiteActionEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Mld", "TestSuiteAction", true)]
	public abstract class TestSuiteActionEntityBase : MldBaseEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// _series and _duration are nullable, which matches Nullable = true on their Persist
		/// attributes; the other four columns are not nullable.
		/// </summary>
		private Guid _testSuiteActionID;
		private Guid _testSuiteID;
		private Guid _actionID;
		private int _sequenceNumber;
		private int? _series;
		private int? _duration;

		public TestSuiteActionEntityBase() : base()
		{
		}

		public TestSuiteActionEntityBase(Database database) : base(database)
		{
		}

		public TestSuiteActionEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public TestSuiteActionEntityBase(MldBaseEntity _testSuiteAction) : base(_testSuiteAction)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			// base.CopyFrom runs the MldBaseEntity implementation, not the override further down,
			// so the six fields declared here are not copied by it.
			base.CopyFrom(_testSuiteAction);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Stores the values directly, bypassing setters and notifications. Series and duration may
		/// be null.
		/// </summary>
		public TestSuiteActionEntityBase(Database database, Guid testSuiteActionID, Guid testSuiteID, Guid actionID, int sequenceNumber, int? series, int? duration)
			: base(database)
		{
			this._testSuiteActionID = testSuiteActionID;
			this._testSuiteID = testSuiteID;
			this._actionID = actionID;
			this._sequenceNumber = sequenceNumber;
			this._series = series;
			this._duration = duration;
		}

		/// <summary>
		/// Does the same as the constructor above, but also passes loadingFromDatabase on to the
		/// base constructor.
		/// </summary>
		public TestSuiteActionEntityBase(bool loadingFromDatabase, Database database, Guid testSuiteActionID, Guid testSuiteID, Guid actionID, int sequenceNumber, int? series, int? duration)
			: base(loadingFromDatabase, database)
		{
			this._testSuiteActionID = testSuiteActionID;
			this._testSuiteID = testSuiteID;
			this._actionID = actionID;
			this._sequenceNumber = sequenceNumber;
			this._series = series;
			this._duration = duration;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._testSuiteActionID = Guid.NewGuid();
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
				return _testSuiteActionID;
			}
			set
			{
				// Unboxes to Guid before calling the TestSuiteActionID setter. A null value throws
				// NullReferenceException and a non-Guid value throws InvalidCastException.
				TestSuiteActionID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid TestSuiteActionID
		{
			get
			{
				return _testSuiteActionID;
			}
			set
			{
				// An equal value returns early, so no notification is raised; the other setters
				// follow the same pattern.
				if (value == _testSuiteActionID) return;
				raiseBeforePropertyChanged("TestSuiteActionID");
				_testSuiteActionID = value;
				propertyChanged("TestSuiteActionID");
			}
		}

		/// <summary>
		/// Neither TestSuiteID nor ActionID declares a ForeignKeyObject, so this class resolves no
		/// linked object from them.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false)]
		public virtual Guid TestSuiteID
		{
			get
			{
				return _testSuiteID;
			}
			set
			{
				if (value == _testSuiteID) return;
				raiseBeforePropertyChanged("TestSuiteID");
				_testSuiteID = value;
				propertyChanged("TestSuiteID");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual Guid ActionID
		{
			get
			{
				return _actionID;
			}
			set
			{
				if (value == _actionID) return;
				raiseBeforePropertyChanged("ActionID");
				_actionID = value;
				propertyChanged("ActionID");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual int SequenceNumber
		{
			get
			{
				return _sequenceNumber;
			}
			set
			{
				if (value == _sequenceNumber) return;
				raiseBeforePropertyChanged("SequenceNumber");
				_sequenceNumber = value;
				propertyChanged("SequenceNumber");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual int? Series
		{
			get
			{
				return _series;
			}
			set
			{
				// With nullable equality, null against null returns early, while null against 5 or
				// 5 against null counts as a change and raises both notifications.
				if (value == _series) return;
				raiseBeforePropertyChanged("Series");
				_series = value;
				propertyChanged("Series");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual int? Duration
		{
			get
			{
				return _duration;
			}
			set
			{
				if (value == _duration) return;
				raiseBeforePropertyChanged("Duration");
				_duration = value;
				propertyChanged("Duration");
			}
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}

		/// <summary>
		/// There are no linked-object caches to flush, so Save goes straight to the base class.
		/// </summary>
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
			// Throws InvalidCastException when the source is not a TestSuiteActionEntityBase.
			TestSuiteActionEntityBase _copyFromTyped = (TestSuiteActionEntityBase)abstractBusinessObject;
			_testSuiteActionID = _copyFromTyped._testSuiteActionID;
			_testSuiteID = _copyFromTyped._testSuiteID;
			_actionID = _copyFromTyped._actionID;
			_sequenceNumber = _copyFromTyped._sequenceNumber;
			_series = _copyFromTyped._series;
			_duration = _copyFromTyped._duration;
			base.CopyFrom(abstractBusinessObject);
			// The source's state overwrites whatever base.CopyFrom left, so the copy takes the
			// source's state.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "TestSuiteActionID":
					return TestSuiteActionID;
				case "TestSuiteID":
					return TestSuiteID;
				case "ActionID":
					return ActionID;
				case "SequenceNumber":
					return SequenceNumber;
				case "Series":
					return Series;
				case "Duration":
					return Duration;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "TestSuiteActionID":
					TestSuiteActionID = (Guid)value;
					return;
				case "TestSuiteID":
					TestSuiteID = (Guid)value;
					return;
				case "ActionID":
					ActionID = (Guid)value;
					return;
				case "SequenceNumber":
					SequenceNumber = (int)value;
					return;
				case "Series":
					// The (int?) cast accepts null or a boxed int. A boxed value of any other type
					// throws InvalidCastException.
					Series = (int?)value;
					return;
				case "Duration":
					Duration = (int?)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
