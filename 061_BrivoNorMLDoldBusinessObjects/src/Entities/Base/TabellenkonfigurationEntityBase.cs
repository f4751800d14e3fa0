/*
 * Maps a Tabellenkonfiguration row that carries only an int primary key, ID, with PrimaryKey as an
 * object-typed view of the same field. Changes to ID go through raiseBeforePropertyChanged and
 * propertyChanged unless the value is unchanged. Most remaining overrides only forward to the base
 * class. The exceptions are CopyFrom, which copies the key and then the source's object state, and
 * the name-based accessors, which recognize only "ID" and pass every other name on.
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
	/// Base entity for the table (no schema).Tabellenkonfiguration. Change the derived class TabellenkonfigurationEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("", "Tabellenkonfiguration", true)]
	public abstract class TabellenkonfigurationEntityBase : AbstractBusinessObject, INotifyPropertyChanged
	{
		/// <summary>
		/// The single persisted value, read by both ID and PrimaryKey.
		/// </summary>
		private int _iD;

		public TabellenkonfigurationEntityBase() : base()
		{
		}

		public TabellenkonfigurationEntityBase(Database database) : base(database)
		{
		}

		public TabellenkonfigurationEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public TabellenkonfigurationEntityBase(AbstractBusinessObject _tabellenkonfiguration) : base(_tabellenkonfiguration)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			// This calls the base class's CopyFrom, so this line does not set _iD; the saved state
			// is restored after it.
			base.CopyFrom(_tabellenkonfiguration);
			_objectState = tempObjectState;
		}

		public TabellenkonfigurationEntityBase(Database database, int iD)
			: base(database)
		{
			// Set directly, without notifications.
			this._iD = iD;
		}

		public TabellenkonfigurationEntityBase(bool loadingFromDatabase, Database database, int iD)
			: base(loadingFromDatabase, database)
		{
			this._iD = iD;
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
				return _iD;
			}
			set
			{
				// Unboxing throws on null or on a boxed value that is not an int.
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
				// Events are skipped when the key is unchanged.
				if (value == _iD) return;
				raiseBeforePropertyChanged("ID");
				_iD = value;
				propertyChanged("ID");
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
			// There are no lists of its own to reset.
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			TabellenkonfigurationEntityBase _copyFromTyped = (TabellenkonfigurationEntityBase)abstractBusinessObject;
			// A direct write, so no events fire for the copied key.
			_iD = _copyFromTyped._iD;
			base.CopyFrom(abstractBusinessObject);
			// Set after base.CopyFrom, so the source's state is the final one.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "ID":
					return ID;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "ID":
					// This goes through the ID setter, so notifications fire; any other name is
					// left to the base class.
					ID = (int)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
