/*
 * Holds one row of Mld.TestSuiteParameter as five fields: its own Guid key, two Guid links to a
 * test suite and a parameter, and two integers for sequence number and column width. A property
 * setter ignores an unchanged value and otherwise brackets the assignment with a before-change and
 * a change notification. The two linked objects live in lazily created single-entry caches.
 * Assigning an object only fills its cache, and Save copies that object's key into the matching ID
 * before the base class persists the row. UndoChanges and ResetAllLists empty those caches so that
 * reads fall back to the stored IDs, and GetPropertyValue and SetPropertyValue route string names
 * to the same properties.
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
	/// Base entity for the table Mld.TestSuiteParameter. Change the derived class TestSuiteParameterEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Mld", "TestSuiteParameter", true)]
	public abstract class TestSuiteParameterEntityBase : MldBaseEntity, INotifyPropertyChanged
	{
		private Guid _testSuiteParameterID;
		private Guid _testSuiteID;
		private Guid _parameterID;
		private int _sequenceNumber;
		private int _columnWidth;

		public TestSuiteParameterEntityBase() : base()
		{
		}

		public TestSuiteParameterEntityBase(Database database) : base(database)
		{
		}

		public TestSuiteParameterEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public TestSuiteParameterEntityBase(MldBaseEntity _testSuiteParameter) : base(_testSuiteParameter)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_testSuiteParameter);
			_objectState = tempObjectState;
		}

		public TestSuiteParameterEntityBase(Database database, Guid testSuiteParameterID, Guid testSuiteID, Guid parameterID, int sequenceNumber, int columnWidth)
			: base(database)
		{
			// The values are written straight to the fields, so unlike the property setters no
			// change notifications are raised while the object is built.
			this._testSuiteParameterID = testSuiteParameterID;
			this._testSuiteID = testSuiteID;
			this._parameterID = parameterID;
			this._sequenceNumber = sequenceNumber;
			this._columnWidth = columnWidth;
		}

		public TestSuiteParameterEntityBase(bool loadingFromDatabase, Database database, Guid testSuiteParameterID, Guid testSuiteID, Guid parameterID, int sequenceNumber, int columnWidth)
			: base(loadingFromDatabase, database)
		{
			this._testSuiteParameterID = testSuiteParameterID;
			this._testSuiteID = testSuiteID;
			this._parameterID = parameterID;
			this._sequenceNumber = sequenceNumber;
			this._columnWidth = columnWidth;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._testSuiteParameterID = Guid.NewGuid();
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
				return _testSuiteParameterID;
			}
			set
			{
				// Goes through the TestSuiteParameterID setter, so an equal key is ignored and a
				// new one raises the notifications; a null or non-Guid value throws on the
				// unboxing cast.
				TestSuiteParameterID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid TestSuiteParameterID
		{
			get
			{
				return _testSuiteParameterID;
			}
			set
			{
				// Returning early on an equal value keeps a repeated assignment from raising any
				// notification.
				if (value == _testSuiteParameterID) return;
				raiseBeforePropertyChanged("TestSuiteParameterID");
				_testSuiteParameterID = value;
				propertyChanged("TestSuiteParameterID");
			}
		}

		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "TestSuiteObj")]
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

		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "ParameterObj")]
		public virtual Guid ParameterID
		{
			get
			{
				return _parameterID;
			}
			set
			{
				if (value == _parameterID) return;
				raiseBeforePropertyChanged("ParameterID");
				_parameterID = value;
				propertyChanged("ParameterID");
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

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual int ColumnWidth
		{
			get
			{
				return _columnWidth;
			}
			set
			{
				if (value == _columnWidth) return;
				raiseBeforePropertyChanged("ColumnWidth");
				_columnWidth = value;
				propertyChanged("ColumnWidth");
			}
		}

		private BusinessObjectsList<TestSuiteEntity> _cacheTestSuiteObj = null;

		private BusinessObjectsList<TestSuiteEntity> cacheTestSuiteObj
		{
			get
			{
				// The list is created on first access and bound to this entity.
				if (_cacheTestSuiteObj == null) _cacheTestSuiteObj = new BusinessObjectsList<TestSuiteEntity>(this);
				return _cacheTestSuiteObj;
			}
		}

		public void ClearCacheTestSuiteObj()
		{
			cacheTestSuiteObj.Clear();
			cacheTestSuiteObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over TestSuiteID; a newly assigned object sets TestSuiteID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(TestSuiteEntity), "TestSuiteParameterLstObj")]
		public virtual TestSuiteEntity TestSuiteObj
		{
			get
			{
				// Lookups run in order. A cached object is returned as is, and an empty
				// TestSuiteID returns null without a database call. Otherwise the suite is fetched
				// by key through TestSuiteDAC on every read, because the fetched object is not put
				// into the cache.
				if (cacheTestSuiteObj.Count > 0) return cacheTestSuiteObj[0];
				if (TestSuiteID == Guid.Empty) return null;
				return TestSuiteDAC.Instance.FindByPrimaryKey(Database, TestSuiteID);
			}
			set
			{
				// Assigning null only empties the cache and leaves TestSuiteID untouched, so the
				// next read loads the suite by that ID again.
				cacheTestSuiteObj.Clear();
				if (value == null)
				{
					return;
				}
				cacheTestSuiteObj.Add(value);
			}
		}

		private BusinessObjectsList<ParameterEntity> _cacheParameterObj = null;

		private BusinessObjectsList<ParameterEntity> cacheParameterObj
		{
			get
			{
				if (_cacheParameterObj == null) _cacheParameterObj = new BusinessObjectsList<ParameterEntity>(this);
				return _cacheParameterObj;
			}
		}

		public void ClearCacheParameterObj()
		{
			cacheParameterObj.Clear();
			cacheParameterObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over ParameterID; a newly assigned object sets ParameterID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(ParameterEntity), "TestSuiteParameterLstObj")]
		public virtual ParameterEntity ParameterObj
		{
			get
			{
				// A cached parameter wins; an empty ParameterID gives null, and any other ID is
				// looked up through ParameterDAC on each read without being cached.
				if (cacheParameterObj.Count > 0) return cacheParameterObj[0];
				if (ParameterID == Guid.Empty) return null;
				return ParameterDAC.Instance.FindByPrimaryKey(Database, ParameterID);
			}
			set
			{
				// Setting null clears only the cache, not ParameterID, so reads go back to the
				// stored key.
				cacheParameterObj.Clear();
				if (value == null)
				{
					return;
				}
				cacheParameterObj.Add(value);
			}
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (TestSuiteEntity _linked in cacheTestSuiteObj.WorkList.ToArray())
			{
				// If the work list holds more than one entry, the TestSuiteID of the last one is
				// kept. Looping over an array copy keeps the loop off the live list while the
				// setter raises notifications.
				this.TestSuiteID = _linked.TestSuiteID;
			}
			// In a validation-only pass the cache is kept, so the assigned object is still there
			// for the real save; otherwise the cache is emptied and a change of TestSuiteObj is
			// announced.
			if (!this.OnlyValidating)
			{
				cacheTestSuiteObj.ClearComplete();
				cacheTestSuiteObj.IsLoaded = false;
				propertyChanged("TestSuiteObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (ParameterEntity _linked in cacheParameterObj.WorkList.ToArray())
			{
				// As with the suite, the last entry in the work list decides ParameterID.
				this.ParameterID = _linked.ParameterID;
			}
			if (!this.OnlyValidating)
			{
				cacheParameterObj.ClearComplete();
				cacheParameterObj.IsLoaded = false;
				propertyChanged("ParameterObj", false);
			}
			// Both keys are copied first, so the row the base class saves already carries them.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// Checking the backing field avoids creating a cache only to reset it.
			if (_cacheTestSuiteObj != null) cacheTestSuiteObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheParameterObj != null) cacheParameterObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// With both caches emptied, TestSuiteObj and ParameterObj are read after the undo
			// through whatever IDs the entity then holds.
			cacheTestSuiteObj.ClearComplete();
			cacheTestSuiteObj.IsLoaded = false;
			cacheParameterObj.ClearComplete();
			cacheParameterObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException when the source is not a
			// TestSuiteParameterEntityBase.
			TestSuiteParameterEntityBase _copyFromTyped = (TestSuiteParameterEntityBase)abstractBusinessObject;
			_testSuiteParameterID = _copyFromTyped._testSuiteParameterID;
			_testSuiteID = _copyFromTyped._testSuiteID;
			_parameterID = _copyFromTyped._parameterID;
			_sequenceNumber = _copyFromTyped._sequenceNumber;
			_columnWidth = _copyFromTyped._columnWidth;
			base.CopyFrom(abstractBusinessObject);
			// Unlike the copying constructor, which keeps its own state, this takes over the
			// source's object state after the base copy.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "TestSuiteParameterID":
					return TestSuiteParameterID;
				case "TestSuiteID":
					return TestSuiteID;
				case "ParameterID":
					return ParameterID;
				case "SequenceNumber":
					return SequenceNumber;
				case "ColumnWidth":
					return ColumnWidth;
				// Reading TestSuiteObj or ParameterObj by name can query the database, just as the
				// getters do; names not listed go to the base class.
				case "TestSuiteObj":
					return TestSuiteObj;
				case "ParameterObj":
					return ParameterObj;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			// Values are unboxed with exact casts, so an int for a Guid field, a long for an int
			// field, or null throws. The linked-object names are not handled here and fall through
			// to the base class.
			switch (propertyName)
			{
				case "TestSuiteParameterID":
					TestSuiteParameterID = (Guid)value;
					return;
				case "TestSuiteID":
					TestSuiteID = (Guid)value;
					return;
				case "ParameterID":
					ParameterID = (Guid)value;
					return;
				case "SequenceNumber":
					SequenceNumber = (int)value;
					return;
				case "ColumnWidth":
					ColumnWidth = (int)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
