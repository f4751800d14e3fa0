/*
 * Holds one row of Mld.TestSuiteWidget as a Guid key, a Guid link to a test suite and an integer
 * WidgetID. Setters skip unchanged values and otherwise wrap the assignment in before-change and
 * change notifications. Only TestSuiteID has a linked object, TestSuiteObj, kept in a lazily
 * created single-entry cache. Assigning an object only fills that cache, and Save copies its key
 * into TestSuiteID before the base class persists the row. UndoChanges and ResetAllLists empty the
 * cache, so reads fall back to the stored ID.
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
	/// Base entity for the table Mld.TestSuiteWidget. Change the derived class TestSuiteWidgetEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Mld", "TestSuiteWidget", true)]
	public abstract class TestSuiteWidgetEntityBase : MldBaseEntity, INotifyPropertyChanged
	{
		private Guid _testSuiteWidgetID;
		private Guid _testSuiteID;
		private int _widgetID;

		public TestSuiteWidgetEntityBase() : base()
		{
		}

		public TestSuiteWidgetEntityBase(Database database) : base(database)
		{
		}

		public TestSuiteWidgetEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public TestSuiteWidgetEntityBase(MldBaseEntity _testSuiteWidget) : base(_testSuiteWidget)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_testSuiteWidget);
			_objectState = tempObjectState;
		}

		public TestSuiteWidgetEntityBase(Database database, Guid testSuiteWidgetID, Guid testSuiteID, int widgetID)
			: base(database)
		{
			// The values are written straight to the fields, so no notifications are raised while
			// the object is built.
			this._testSuiteWidgetID = testSuiteWidgetID;
			this._testSuiteID = testSuiteID;
			this._widgetID = widgetID;
		}

		public TestSuiteWidgetEntityBase(bool loadingFromDatabase, Database database, Guid testSuiteWidgetID, Guid testSuiteID, int widgetID)
			: base(loadingFromDatabase, database)
		{
			this._testSuiteWidgetID = testSuiteWidgetID;
			this._testSuiteID = testSuiteID;
			this._widgetID = widgetID;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._testSuiteWidgetID = Guid.NewGuid();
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
				return _testSuiteWidgetID;
			}
			set
			{
				// Goes through the TestSuiteWidgetID setter, so an equal key is ignored; a null or
				// non-Guid value throws on the cast.
				TestSuiteWidgetID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid TestSuiteWidgetID
		{
			get
			{
				return _testSuiteWidgetID;
			}
			set
			{
				if (value == _testSuiteWidgetID) return;
				raiseBeforePropertyChanged("TestSuiteWidgetID");
				_testSuiteWidgetID = value;
				propertyChanged("TestSuiteWidgetID");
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

		/// <summary>
		/// WidgetID is a plain int with no ForeignKeyObject, so it has no linked object or cache.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false)]
		public virtual int WidgetID
		{
			get
			{
				return _widgetID;
			}
			set
			{
				// An unchanged number, such as 7 assigned over 7, returns here without
				// notifications.
				if (value == _widgetID) return;
				raiseBeforePropertyChanged("WidgetID");
				_widgetID = value;
				propertyChanged("WidgetID");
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
		[LinkedObjectProperty(typeof(TestSuiteEntity), "TestSuiteWidgetLstObj")]
		public virtual TestSuiteEntity TestSuiteObj
		{
			get
			{
				// If the cache is empty and TestSuiteID is Guid.Empty, the getter returns null
				// with no database call. Any other ID is fetched through TestSuiteDAC on every
				// read, because the result is not cached.
				if (cacheTestSuiteObj.Count > 0) return cacheTestSuiteObj[0];
				if (TestSuiteID == Guid.Empty) return null;
				return TestSuiteDAC.Instance.FindByPrimaryKey(Database, TestSuiteID);
			}
			set
			{
				// Setting null empties the cache but leaves TestSuiteID as it was, so later reads
				// load the suite by that ID.
				cacheTestSuiteObj.Clear();
				if (value == null)
				{
					return;
				}
				cacheTestSuiteObj.Add(value);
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
				// If several entries are in the work list, the last one's TestSuiteID wins. The
				// array copy keeps the loop off the live list while the setter raises
				// notifications.
				this.TestSuiteID = _linked.TestSuiteID;
			}
			// A validation-only pass keeps the cache so the assigned suite survives for the real
			// save; otherwise the cache is emptied and a change of TestSuiteObj is announced.
			if (!this.OnlyValidating)
			{
				cacheTestSuiteObj.ClearComplete();
				cacheTestSuiteObj.IsLoaded = false;
				propertyChanged("TestSuiteObj", false);
			}
			// The key is copied first so the saved row already holds it.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// The null check on the backing field avoids creating a cache just to reset it.
			if (_cacheTestSuiteObj != null) cacheTestSuiteObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// After the cache is emptied, TestSuiteObj is read through whatever TestSuiteID the
			// undo leaves.
			cacheTestSuiteObj.ClearComplete();
			cacheTestSuiteObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException for another type. After the fields and the base
			// copy are taken over, the object state comes from the source too.
			TestSuiteWidgetEntityBase _copyFromTyped = (TestSuiteWidgetEntityBase)abstractBusinessObject;
			_testSuiteWidgetID = _copyFromTyped._testSuiteWidgetID;
			_testSuiteID = _copyFromTyped._testSuiteID;
			_widgetID = _copyFromTyped._widgetID;
			base.CopyFrom(abstractBusinessObject);
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "TestSuiteWidgetID":
					return TestSuiteWidgetID;
				case "TestSuiteID":
					return TestSuiteID;
				case "WidgetID":
					return WidgetID;
				// Reading TestSuiteObj by name can hit the database like the getter; unknown names
				// go to the base class.
				case "TestSuiteObj":
					return TestSuiteObj;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "TestSuiteWidgetID":
					TestSuiteWidgetID = (Guid)value;
					return;
				case "TestSuiteID":
					TestSuiteID = (Guid)value;
					return;
				case "WidgetID":
					// Requires a boxed int exactly; a boxed long or null throws here.
					WidgetID = (int)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
