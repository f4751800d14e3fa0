/*
 * Maps a test_guid row whose primary key is a Guid, Test_guid, alongside an int Test_id column. A
 * newly created object gets its key from Guid.NewGuid in initializeNewObject; the key is written
 * straight into the field before the base initialization runs, so no change notification is raised
 * for it. Setters skip equal values and otherwise wrap the write in raiseBeforePropertyChanged and
 * propertyChanged. GetPropertyValue and SetPropertyValue handle the two names and pass others to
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
using BrivoNor.MLD_old.BusinessObjects.DAC;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.Entities.Base
{
	/// <summary>
	/// Base entity for the table (no schema).test_guid. Change the derived class Test_guidEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("", "test_guid", true)]
	public abstract class Test_guidEntityBase : AbstractBusinessObject, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field of both Test_guid and PrimaryKey.
		/// </summary>
		private Guid _test_guid;
		private int _test_id;

		public Test_guidEntityBase() : base()
		{
		}

		public Test_guidEntityBase(Database database) : base(database)
		{
		}

		public Test_guidEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// The parameter _test_guid hides the field of the same name, so inside this constructor
		/// that name refers to the source object, not the key.
		/// </summary>
		public Test_guidEntityBase(AbstractBusinessObject _test_guid) : base(_test_guid)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			// The base class's CopyFrom runs with the source object, and the state saved above is
			// put back afterward.
			base.CopyFrom(_test_guid);
			_objectState = tempObjectState;
		}

		public Test_guidEntityBase(Database database, Guid test_guid, int test_id)
			: base(database)
		{
			// Direct writes, without notifications.
			this._test_guid = test_guid;
			this._test_id = test_id;
		}

		public Test_guidEntityBase(bool loadingFromDatabase, Database database, Guid test_guid, int test_id)
			: base(loadingFromDatabase, database)
		{
			this._test_guid = test_guid;
			this._test_id = test_id;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			// The key is written to the field rather than through Test_guid, so it raises no
			// change events. Doing this before base.initializeNewObject means the base code
			// already sees the key.
			this._test_guid = Guid.NewGuid();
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
				return _test_guid;
			}
			set
			{
				// The (Guid) unboxing throws NullReferenceException for null and
				// InvalidCastException for any other boxed type, such as a string holding a Guid.
				Test_guid = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid Test_guid
		{
			get
			{
				return _test_guid;
			}
			set
			{
				// Guid == compares values, so an equal Guid from another source skips the events.
				if (value == _test_guid) return;
				raiseBeforePropertyChanged("Test_guid");
				_test_guid = value;
				propertyChanged("Test_guid");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual int Test_id
		{
			get
			{
				return _test_id;
			}
			set
			{
				// Only a different number reaches the notifications.
				if (value == _test_id) return;
				raiseBeforePropertyChanged("Test_id");
				_test_id = value;
				propertyChanged("Test_id");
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
			Test_guidEntityBase _copyFromTyped = (Test_guidEntityBase)abstractBusinessObject;
			// Direct writes, so the copied key raises no events.
			_test_guid = _copyFromTyped._test_guid;
			_test_id = _copyFromTyped._test_id;
			base.CopyFrom(abstractBusinessObject);
			// The source's state is applied after the base copy, so it is the final state.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "Test_guid":
					return Test_guid;
				case "Test_id":
					return Test_id;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "Test_guid":
					// This takes the setter path, so events fire; null throws on unboxing.
					Test_guid = (Guid)value;
					return;
				case "Test_id":
					Test_id = (int)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
