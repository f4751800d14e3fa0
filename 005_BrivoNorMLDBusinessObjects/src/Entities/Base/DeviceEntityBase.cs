/*
 * Holds one row of Mld.Device as a change-tracked entity. It has a Guid key, a name with _en, _fr
 * and _it variants, an XMLConfigFile string and a demo flag. Each setter ignores an equal value
 * and otherwise raises a before-change and a change notification around the assignment. The string
 * setters first reject values longer than their column with FieldLengthException. Save,
 * ResetAllLists and UndoChanges only pass to the base, since this entity keeps no linked-object
 * caches. GetPropertyValue and SetPropertyValue map each property name to its member.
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
	/// Base entity for the table Mld.Device. Change the derived class DeviceEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Mld", "Device", true)]
	public abstract class DeviceEntityBase : MldBaseEntity, INotifyPropertyChanged
	{
		private Guid _deviceID;
		/// <summary>
		/// The four name fields share a limit of 100 characters and may be null.
		/// </summary>
		private string _name;
		private string _name_en;
		private string _name_fr;
		private string _name_it;
		private string _xMLConfigFile;
		/// <summary>
		/// The column is marked not nullable. The field is false until it is set.
		/// </summary>
		private bool _isDemoDevice;

		public DeviceEntityBase() : base()
		{
		}

		public DeviceEntityBase(Database database) : base(database)
		{
		}

		public DeviceEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public DeviceEntityBase(MldBaseEntity _device) : base(_device)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_device);
			_objectState = tempObjectState;
		}

		public DeviceEntityBase(Database database, Guid deviceID, string name, string name_en, string name_fr, string name_it, string xMLConfigFile, bool isDemoDevice)
			: base(database)
		{
			// The fields are set directly, so these starting values raise no notifications and
			// skip the setters' length checks. A 101-character name passed here is therefore
			// accepted by the object.
			this._deviceID = deviceID;
			this._name = name;
			this._name_en = name_en;
			this._name_fr = name_fr;
			this._name_it = name_it;
			this._xMLConfigFile = xMLConfigFile;
			this._isDemoDevice = isDemoDevice;
		}

		public DeviceEntityBase(bool loadingFromDatabase, Database database, Guid deviceID, string name, string name_en, string name_fr, string name_it, string xMLConfigFile, bool isDemoDevice)
			: base(loadingFromDatabase, database)
		{
			this._deviceID = deviceID;
			this._name = name;
			this._name_en = name_en;
			this._name_fr = name_fr;
			this._name_it = name_it;
			this._xMLConfigFile = xMLConfigFile;
			this._isDemoDevice = isDemoDevice;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._deviceID = Guid.NewGuid();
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
				return _deviceID;
			}
			set
			{
				// The cast accepts only a boxed Guid. The value is assigned through DeviceID, so
				// its notifications run.
				DeviceID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid DeviceID
		{
			get
			{
				return _deviceID;
			}
			set
			{
				// An equal key returns early and raises no notification.
				if (value == _deviceID) return;
				raiseBeforePropertyChanged("DeviceID");
				_deviceID = value;
				propertyChanged("DeviceID");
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
				// Example: a name of exactly 100 characters passes this check, while one of 101
				// throws. Null passes the check and can clear the name.
				if (value == _name) return;
				raiseBeforePropertyChanged("Name");
				_name = value;
				propertyChanged("Name");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name_en
		{
			get
			{
				return _name_en;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_en", 100));
				// Strings are compared by value, so assigning an equal string that is a separate
				// instance raises no notification.
				if (value == _name_en) return;
				raiseBeforePropertyChanged("Name_en");
				_name_en = value;
				propertyChanged("Name_en");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name_fr
		{
			get
			{
				return _name_fr;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_fr", 100));
				if (value == _name_fr) return;
				raiseBeforePropertyChanged("Name_fr");
				_name_fr = value;
				propertyChanged("Name_fr");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name_it
		{
			get
			{
				return _name_it;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_it", 100));
				if (value == _name_it) return;
				raiseBeforePropertyChanged("Name_it");
				_name_it = value;
				propertyChanged("Name_it");
			}
		}

		[Persist(FieldLength = 255, Nullable = true)]
		public virtual string XMLConfigFile
		{
			get
			{
				return _xMLConfigFile;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 255) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "XMLConfigFile", 255));
				// The limit here is 255, matching the Persist attribute. The message receives the
				// property name and 255 through String.Format.
				if (value == _xMLConfigFile) return;
				raiseBeforePropertyChanged("XMLConfigFile");
				_xMLConfigFile = value;
				propertyChanged("XMLConfigFile");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool IsDemoDevice
		{
			get
			{
				return _isDemoDevice;
			}
			set
			{
				// A bool has no null, so only a real change from false to true or back raises
				// notifications.
				if (value == _isDemoDevice) return;
				raiseBeforePropertyChanged("IsDemoDevice");
				_isDemoDevice = value;
				propertyChanged("IsDemoDevice");
			}
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			// Nothing is done before the base save, because this entity has no cached linked
			// objects to copy keys from.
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
			DeviceEntityBase _copyFromTyped = (DeviceEntityBase)abstractBusinessObject;
			_deviceID = _copyFromTyped._deviceID;
			_name = _copyFromTyped._name;
			_name_en = _copyFromTyped._name_en;
			_name_fr = _copyFromTyped._name_fr;
			_name_it = _copyFromTyped._name_it;
			_xMLConfigFile = _copyFromTyped._xMLConfigFile;
			_isDemoDevice = _copyFromTyped._isDemoDevice;
			base.CopyFrom(abstractBusinessObject);
			// The object state is taken from the source, unlike the copy constructor, which keeps
			// its own state.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "DeviceID":
					return DeviceID;
				case "Name":
					return Name;
				case "Name_en":
					return Name_en;
				case "Name_fr":
					return Name_fr;
				case "Name_it":
					return Name_it;
				case "XMLConfigFile":
					return XMLConfigFile;
				case "IsDemoDevice":
					return IsDemoDevice;
			}
			// Names are matched exactly and case-sensitively. Any other name is passed to the
			// base.
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "DeviceID":
					DeviceID = (Guid)value;
					return;
				case "Name":
					// A non-string value throws InvalidCastException. Null is accepted and passes
					// the length check in the setter.
					Name = (string)value;
					return;
				case "Name_en":
					Name_en = (string)value;
					return;
				case "Name_fr":
					Name_fr = (string)value;
					return;
				case "Name_it":
					Name_it = (string)value;
					return;
				case "XMLConfigFile":
					XMLConfigFile = (string)value;
					return;
				case "IsDemoDevice":
					// Null throws NullReferenceException, because it cannot be unboxed to bool.
					IsDemoDevice = (bool)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
