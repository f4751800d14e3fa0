/*
 * Maps a Session_Key row with two nullable ints: Session_ID, which serves as the primary key, and
 * Test_ID. Each setter compares with the lifted == operator, where two nulls count as equal and
 * null differs from every number, and only on a difference raises the before and after change
 * notifications. GetPropertyValue and SetPropertyValue handle these two names and pass others to
 * the base class, while CopyFrom copies both fields and then the source's object state.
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
	/// Base entity for the table (no schema).Session_Key. Change the derived class Session_KeyEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("", "Session_Key", true)]
	public abstract class Session_KeyEntityBase : AbstractBusinessObject, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field for both Session_ID and PrimaryKey; it can hold null.
		/// </summary>
		private int? _session_ID;
		private int? _test_ID;

		public Session_KeyEntityBase() : base()
		{
		}

		public Session_KeyEntityBase(Database database) : base(database)
		{
		}

		public Session_KeyEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public Session_KeyEntityBase(AbstractBusinessObject _session_Key) : base(_session_Key)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			// This is the base class's CopyFrom, not the override below; the state saved above is
			// restored next.
			base.CopyFrom(_session_Key);
			_objectState = tempObjectState;
		}

		public Session_KeyEntityBase(Database database, int? session_ID, int? test_ID)
			: base(database)
		{
			// Assigned directly, so no notifications are raised.
			this._session_ID = session_ID;
			this._test_ID = test_ID;
		}

		public Session_KeyEntityBase(bool loadingFromDatabase, Database database, int? session_ID, int? test_ID)
			: base(loadingFromDatabase, database)
		{
			this._session_ID = session_ID;
			this._test_ID = test_ID;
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

		public override object PrimaryKey
		{
			get
			{
				return _session_ID;
			}
			set
			{
				// The (int?) cast accepts null and a boxed int, so a null PrimaryKey sets
				// Session_ID to null; a boxed long throws InvalidCastException.
				Session_ID = (int?)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual int? Session_ID
		{
			get
			{
				return _session_ID;
			}
			set
			{
				// For example, null to null returns here, while null to 7 continues and notifies.
				if (value == _session_ID) return;
				raiseBeforePropertyChanged("Session_ID");
				_session_ID = value;
				propertyChanged("Session_ID");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual int? Test_ID
		{
			get
			{
				return _test_ID;
			}
			set
			{
				// The same lifted comparison applies, so clearing an already-null Test_ID raises
				// nothing.
				if (value == _test_ID) return;
				raiseBeforePropertyChanged("Test_ID");
				_test_ID = value;
				propertyChanged("Test_ID");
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
			Session_KeyEntityBase _copyFromTyped = (Session_KeyEntityBase)abstractBusinessObject;
			_session_ID = _copyFromTyped._session_ID;
			_test_ID = _copyFromTyped._test_ID;
			base.CopyFrom(abstractBusinessObject);
			// The source's state is applied after the base copy, so it wins.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "Session_ID":
					return Session_ID;
				case "Test_ID":
					return Test_ID;
			}
			// Names other than the two above go to the base class.
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "Session_ID":
					// This uses the same cast as PrimaryKey: null is allowed and other boxed types
					// throw.
					Session_ID = (int?)value;
					return;
				case "Test_ID":
					Test_ID = (int?)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
