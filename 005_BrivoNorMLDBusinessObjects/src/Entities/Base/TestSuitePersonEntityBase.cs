/*
 * Holds one row of Mld.TestSuitePerson as its own Guid key and two Guid values, TestSuiteID and
 * PersonID. Neither ID carries a ForeignKeyObject, so there are no linked-object caches, and Save,
 * ResetAllLists and UndoChanges just pass on to the base class. Setters skip unchanged values and
 * wrap an assignment in before-change and change notifications. The name-based get and set methods
 * reach the same three properties.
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
	/// Base entity for the table Mld.TestSuitePerson. Change the derived class TestSuitePersonEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Mld", "TestSuitePerson", true)]
	public abstract class TestSuitePersonEntityBase : MldBaseEntity, INotifyPropertyChanged
	{
		private Guid _testSuitePersonID;
		private Guid _testSuiteID;
		private Guid _personID;

		public TestSuitePersonEntityBase() : base()
		{
		}

		public TestSuitePersonEntityBase(Database database) : base(database)
		{
		}

		public TestSuitePersonEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public TestSuitePersonEntityBase(MldBaseEntity _testSuitePerson) : base(_testSuitePerson)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_testSuitePerson);
			_objectState = tempObjectState;
		}

		public TestSuitePersonEntityBase(Database database, Guid testSuitePersonID, Guid testSuiteID, Guid personID)
			: base(database)
		{
			// The values are assigned straight to the fields, so no change notifications are
			// raised during construction.
			this._testSuitePersonID = testSuitePersonID;
			this._testSuiteID = testSuiteID;
			this._personID = personID;
		}

		public TestSuitePersonEntityBase(bool loadingFromDatabase, Database database, Guid testSuitePersonID, Guid testSuiteID, Guid personID)
			: base(loadingFromDatabase, database)
		{
			this._testSuitePersonID = testSuitePersonID;
			this._testSuiteID = testSuiteID;
			this._personID = personID;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._testSuitePersonID = Guid.NewGuid();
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
				return _testSuitePersonID;
			}
			set
			{
				// Routed through the TestSuitePersonID setter, so notifications fire only for a
				// different key; a null or non-Guid value throws on the cast.
				TestSuitePersonID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid TestSuitePersonID
		{
			get
			{
				return _testSuitePersonID;
			}
			set
			{
				// An equal value returns here, so reassigning the same ID raises no notification.
				if (value == _testSuitePersonID) return;
				raiseBeforePropertyChanged("TestSuitePersonID");
				_testSuitePersonID = value;
				propertyChanged("TestSuitePersonID");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual Guid TestSuiteID
		{
			get
			{
				return _testSuiteID;
			}
			set
			{
				// Same pattern: unchanged values are dropped, and a change is announced before and
				// after the field is written.
				if (value == _testSuiteID) return;
				raiseBeforePropertyChanged("TestSuiteID");
				_testSuiteID = value;
				propertyChanged("TestSuiteID");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual Guid PersonID
		{
			get
			{
				return _personID;
			}
			set
			{
				if (value == _personID) return;
				raiseBeforePropertyChanged("PersonID");
				_personID = value;
				propertyChanged("PersonID");
			}
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}

		/// <summary>
		/// With no linked objects there is no key to copy from a cache before the base save.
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
			// The cast throws InvalidCastException for a source of another type. After the three
			// fields and the base copy, the source's object state replaces this one's, unlike in
			// the copying constructor.
			TestSuitePersonEntityBase _copyFromTyped = (TestSuitePersonEntityBase)abstractBusinessObject;
			_testSuitePersonID = _copyFromTyped._testSuitePersonID;
			_testSuiteID = _copyFromTyped._testSuiteID;
			_personID = _copyFromTyped._personID;
			base.CopyFrom(abstractBusinessObject);
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "TestSuitePersonID":
					return TestSuitePersonID;
				case "TestSuiteID":
					return TestSuiteID;
				case "PersonID":
					return PersonID;
			}
			// Names other than the three IDs fall through to the base class.
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			// Exact unboxing casts are used, so a null or non-Guid value for any of the three
			// names throws.
			switch (propertyName)
			{
				case "TestSuitePersonID":
					TestSuitePersonID = (Guid)value;
					return;
				case "TestSuiteID":
					TestSuiteID = (Guid)value;
					return;
				case "PersonID":
					PersonID = (Guid)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
