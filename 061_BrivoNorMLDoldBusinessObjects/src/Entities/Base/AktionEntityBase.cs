/*
 * Persisted fields of an Aktion row with change-notifying properties, plus cached navigation to
 * its linked Test and Ausfuehrung rows and to its Ergebnis children. Property setters raise a
 * before-change event, store the value and raise a change event, skipping both when the value is
 * unchanged. Linked objects assigned through TestObj or AusfuehrungstechnikObj wait in small
 * caches until Save copies their IDs into the foreign keys, and SaveChilds then writes the
 * Ergebnis children with this row's ID. UndoChanges, ResetAllLists and CopyFrom work on the same
 * fields and caches.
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
	/// Base entity for the table (no schema).Aktion. Change the derived class AktionEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("", "Aktion", true)]
	public abstract class AktionEntityBase : AbstractBusinessObject, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields for the table columns; constructors and CopyFrom write them directly,
		/// bypassing the setters' notifications and the Rohdatenfile length check.
		/// </summary>
		private int _iD;
		private int? _test_ID;
		private int? _versuchsnummer;
		private DateTime? _datum;
		private int? _aktionmanuell;
		private int? _ausfuehrungstechnik;
		private bool _gültig;
		private bool _speichern;
		private bool _tempflag;
		private string _rohdatenfile;

		public AktionEntityBase() : base()
		{
		}

		public AktionEntityBase(Database database) : base(database)
		{
		}

		public AktionEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public AktionEntityBase(AbstractBusinessObject _aktion) : base(_aktion)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			// CopyFrom itself copies the source's _objectState, which is why the saved value is
			// written back afterwards.
			base.CopyFrom(_aktion);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Fills every column field directly, so no change events fire and a Rohdatenfile longer
		/// than 255 characters is accepted here, unlike through the property.
		/// </summary>
		public AktionEntityBase(Database database, int iD, int? test_ID, int? versuchsnummer, DateTime? datum, int? aktionmanuell, int? ausfuehrungstechnik, bool gültig, bool speichern, bool tempflag, string rohdatenfile)
			: base(database)
		{
			this._iD = iD;
			this._test_ID = test_ID;
			this._versuchsnummer = versuchsnummer;
			this._datum = datum;
			this._aktionmanuell = aktionmanuell;
			this._ausfuehrungstechnik = ausfuehrungstechnik;
			this._gültig = gültig;
			this._speichern = speichern;
			this._tempflag = tempflag;
			this._rohdatenfile = rohdatenfile;
		}

		/// <summary>
		/// Same as the previous constructor but passes loadingFromDatabase to the base.
		/// </summary>
		public AktionEntityBase(bool loadingFromDatabase, Database database, int iD, int? test_ID, int? versuchsnummer, DateTime? datum, int? aktionmanuell, int? ausfuehrungstechnik, bool gültig, bool speichern, bool tempflag, string rohdatenfile)
			: base(loadingFromDatabase, database)
		{
			this._iD = iD;
			this._test_ID = test_ID;
			this._versuchsnummer = versuchsnummer;
			this._datum = datum;
			this._aktionmanuell = aktionmanuell;
			this._ausfuehrungstechnik = ausfuehrungstechnik;
			this._gültig = gültig;
			this._speichern = speichern;
			this._tempflag = tempflag;
			this._rohdatenfile = rohdatenfile;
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
				// The setter unboxes with (int), so the value must be a boxed int; a long or null
				// throws.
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
				// Equal values return early, so no before- or after-change event is raised for a
				// no-op assignment.
				if (value == _iD) return;
				raiseBeforePropertyChanged("ID");
				_iD = value;
				propertyChanged("ID");
			}
		}

		/// <summary>
		/// ForeignKeyObject ties this column to TestObj, whose cached object replaces it on Save.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "TestObj")]
		public virtual int? Test_ID
		{
			get
			{
				return _test_ID;
			}
			set
			{
				if (value == _test_ID) return;
				raiseBeforePropertyChanged("Test_ID");
				_test_ID = value;
				propertyChanged("Test_ID");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual int? Versuchsnummer
		{
			get
			{
				return _versuchsnummer;
			}
			set
			{
				if (value == _versuchsnummer) return;
				raiseBeforePropertyChanged("Versuchsnummer");
				_versuchsnummer = value;
				propertyChanged("Versuchsnummer");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual DateTime? Datum
		{
			get
			{
				return _datum;
			}
			set
			{
				if (value == _datum) return;
				raiseBeforePropertyChanged("Datum");
				_datum = value;
				propertyChanged("Datum");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual int? Aktionmanuell
		{
			get
			{
				return _aktionmanuell;
			}
			set
			{
				if (value == _aktionmanuell) return;
				raiseBeforePropertyChanged("Aktionmanuell");
				_aktionmanuell = value;
				propertyChanged("Aktionmanuell");
			}
		}

		/// <summary>
		/// Foreign key to AusfuehrungEntity, read through AusfuehrungstechnikObj.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "AusfuehrungstechnikObj")]
		public virtual int? Ausfuehrungstechnik
		{
			get
			{
				return _ausfuehrungstechnik;
			}
			set
			{
				if (value == _ausfuehrungstechnik) return;
				raiseBeforePropertyChanged("Ausfuehrungstechnik");
				_ausfuehrungstechnik = value;
				propertyChanged("Ausfuehrungstechnik");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool Gültig
		{
			get
			{
				return _gültig;
			}
			set
			{
				if (value == _gültig) return;
				raiseBeforePropertyChanged("Gültig");
				_gültig = value;
				propertyChanged("Gültig");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool Speichern
		{
			get
			{
				return _speichern;
			}
			set
			{
				if (value == _speichern) return;
				raiseBeforePropertyChanged("Speichern");
				_speichern = value;
				propertyChanged("Speichern");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool Tempflag
		{
			get
			{
				return _tempflag;
			}
			set
			{
				if (value == _tempflag) return;
				raiseBeforePropertyChanged("Tempflag");
				_tempflag = value;
				propertyChanged("Tempflag");
			}
		}

		[Persist(FieldLength = 255, Nullable = true)]
		public virtual string Rohdatenfile
		{
			get
			{
				return _rohdatenfile;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 255) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Rohdatenfile", 255));
				if (value == _rohdatenfile) return;
				raiseBeforePropertyChanged("Rohdatenfile");
				_rohdatenfile = value;
				propertyChanged("Rohdatenfile");
			}
		}

		/// <summary>
		/// Holds at most the one TestEntity last assigned via TestObj; created on first access
		/// through cacheTestObj.
		/// </summary>
		private BusinessObjectsList<TestEntity> _cacheTestObj = null;

		private BusinessObjectsList<TestEntity> cacheTestObj
		{
			get
			{
				if (_cacheTestObj == null) _cacheTestObj = new BusinessObjectsList<TestEntity>(this);
				return _cacheTestObj;
			}
		}

		/// <summary>
		/// Empties the cache and marks it unloaded, dropping any assigned but unsaved TestObj.
		/// </summary>
		public void ClearCacheTestObj()
		{
			cacheTestObj.Clear();
			cacheTestObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over Test_ID; a newly assigned object sets Test_ID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(TestEntity), "AktionLstObj")]
		public virtual TestEntity TestObj
		{
			get
			{
				// Example: with Test_ID 7 and an empty cache, the getter queries TestDAC for key 7
				// on every access, since the fetched object is not put into the cache.
				if (cacheTestObj.Count > 0) return cacheTestObj[0];
				if (!Test_ID.HasValue) return null;
				return TestDAC.Instance.FindByPrimaryKey(Database, Test_ID.Value);
			}
			set
			{
				cacheTestObj.Clear();
				// Assigning null clears the key at once; a non-null object leaves Test_ID
				// unchanged until Save.
				if (value == null)
				{
					Test_ID = null;
					return;
				}
				cacheTestObj.Add(value);
			}
		}

		/// <summary>
		/// Backs AusfuehrungstechnikObj in the same way cacheTestObj backs TestObj.
		/// </summary>
		private BusinessObjectsList<AusfuehrungEntity> _cacheAusfuehrungstechnikObj = null;

		private BusinessObjectsList<AusfuehrungEntity> cacheAusfuehrungstechnikObj
		{
			get
			{
				if (_cacheAusfuehrungstechnikObj == null) _cacheAusfuehrungstechnikObj = new BusinessObjectsList<AusfuehrungEntity>(this);
				return _cacheAusfuehrungstechnikObj;
			}
		}

		public void ClearCacheAusfuehrungstechnikObj()
		{
			cacheAusfuehrungstechnikObj.Clear();
			cacheAusfuehrungstechnikObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over Ausfuehrungstechnik; a newly assigned object sets Ausfuehrungstechnik on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(AusfuehrungEntity), "AktionLstObj")]
		public virtual AusfuehrungEntity AusfuehrungstechnikObj
		{
			get
			{
				// Same order as TestObj: cached object first, then a lookup by Ausfuehrungstechnik
				// through AusfuehrungDAC, or null when the key is empty.
				if (cacheAusfuehrungstechnikObj.Count > 0) return cacheAusfuehrungstechnikObj[0];
				if (!Ausfuehrungstechnik.HasValue) return null;
				return AusfuehrungDAC.Instance.FindByPrimaryKey(Database, Ausfuehrungstechnik.Value);
			}
			set
			{
				cacheAusfuehrungstechnikObj.Clear();
				if (value == null)
				{
					Ausfuehrungstechnik = null;
					return;
				}
				cacheAusfuehrungstechnikObj.Add(value);
			}
		}

		/// <summary>
		/// Holds the Ergebnis children, loaded from the database or added in memory; SaveChilds
		/// writes and then empties it.
		/// </summary>
		private BusinessObjectsList<ErgebnisEntity> _cacheErgebnisLstObj = null;

		private BusinessObjectsList<ErgebnisEntity> cacheErgebnisLstObj
		{
			get
			{
				if (_cacheErgebnisLstObj == null) _cacheErgebnisLstObj = new BusinessObjectsList<ErgebnisEntity>(this);
				return _cacheErgebnisLstObj;
			}
		}

		public void ClearCacheErgebnisLstObj()
		{
			cacheErgebnisLstObj.Clear();
			cacheErgebnisLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Loaded once, on first access, and only when a Database is set.
		/// </summary>
		[LinkedObjectProperty(typeof(ErgebnisEntity), "AktionObj")]
		public virtual BusinessObjectsList<ErgebnisEntity> ErgebnisLstObj
		{
			get
			{
				// Without a Database the cache is returned as it stands, without any query.
				if (Database != null && !cacheErgebnisLstObj.IsLoaded)
				{
					cacheErgebnisLstObj.LoadList(ErgebnisDAC.Instance.FindByAktion(Database, (int?)this.ID));
				}
				return cacheErgebnisLstObj;
			}
		}

		/// <summary>
		/// Stamps the child with the current ID and marks the list loaded, so a later
		/// ErgebnisLstObj read no longer queries FindByAktion until the cache is reset.
		/// </summary>
		public virtual ErgebnisEntity AddToErgebnisLstObj(ErgebnisEntity _ergebnisEntity)
		{
			_ergebnisEntity.Aktion = ID;
			cacheErgebnisLstObj.Add(_ergebnisEntity);
			cacheErgebnisLstObj.IsLoaded = true;
			return _ergebnisEntity;
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// Iterates a copy of WorkList so the loop does not enumerate the live list while
			// children are saved or deleted. Each child runs against this object's Database and is
			// switched back to its RootDatabase afterwards.
			foreach (ErgebnisEntity _child in cacheErgebnisLstObj.WorkList.ToArray())
			{
				// The foreign key is set again, since this key may have changed within the session.
				_child.Aktion = ID;
				_child.Database = Database;
				// With both flags set the child is deleted before Save; otherwise it is only
				// saved.
				if (delete && recursiveDelete) _child.Delete();
				_child.Save();
				_child.Database = _child.Database.RootDatabase;
			}
			// Clearing and unloading the cache makes the next ErgebnisLstObj access reload from
			// the database.
			cacheErgebnisLstObj.ClearComplete();
			cacheErgebnisLstObj.IsLoaded = false;
			propertyChanged("ErgebnisLstObj", false);

			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (TestEntity _linked in cacheTestObj.WorkList.ToArray())
			{
				// With more than one entry in WorkList, the last one's ID wins.
				this.Test_ID = _linked.ID;
			}
			// During a validation-only pass the cache is kept, so the assigned object survives to
			// the real save.
			if (!this.OnlyValidating)
			{
				cacheTestObj.ClearComplete();
				cacheTestObj.IsLoaded = false;
				propertyChanged("TestObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (AusfuehrungEntity _linked in cacheAusfuehrungstechnikObj.WorkList.ToArray())
			{
				this.Ausfuehrungstechnik = _linked.ID;
			}
			if (!this.OnlyValidating)
			{
				cacheAusfuehrungstechnikObj.ClearComplete();
				cacheAusfuehrungstechnikObj.IsLoaded = false;
				propertyChanged("AusfuehrungstechnikObj", false);
			}
			// Keys are set before base.Save, so the persisted row carries the linked objects' IDs.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// Checks the backing fields first so caches never created are not built just to be
			// reset.
			if (_cacheTestObj != null) cacheTestObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheAusfuehrungstechnikObj != null) cacheAusfuehrungstechnikObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheErgebnisLstObj != null) cacheErgebnisLstObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Unlike ResetAllLists, this goes through the lazy getters and so creates any missing
			// cache before clearing it. All three caches end empty and unloaded before the base
			// undo runs.
			cacheTestObj.ClearComplete();
			cacheTestObj.IsLoaded = false;
			cacheAusfuehrungstechnikObj.ClearComplete();
			cacheAusfuehrungstechnikObj.IsLoaded = false;
			cacheErgebnisLstObj.ClearComplete();
			cacheErgebnisLstObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException for any other type. The source's object state
			// is taken over last, unlike the copy constructor, which keeps its own; the caches are
			// not copied.
			AktionEntityBase _copyFromTyped = (AktionEntityBase)abstractBusinessObject;
			_iD = _copyFromTyped._iD;
			_test_ID = _copyFromTyped._test_ID;
			_versuchsnummer = _copyFromTyped._versuchsnummer;
			_datum = _copyFromTyped._datum;
			_aktionmanuell = _copyFromTyped._aktionmanuell;
			_ausfuehrungstechnik = _copyFromTyped._ausfuehrungstechnik;
			_gültig = _copyFromTyped._gültig;
			_speichern = _copyFromTyped._speichern;
			_tempflag = _copyFromTyped._tempflag;
			_rohdatenfile = _copyFromTyped._rohdatenfile;
			base.CopyFrom(abstractBusinessObject);
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Maps names to the typed properties, including the two linked objects but not
			// ErgebnisLstObj; other names fall through to the base.
			switch (propertyName)
			{
				case "ID":
					return ID;
				case "Test_ID":
					return Test_ID;
				case "Versuchsnummer":
					return Versuchsnummer;
				case "Datum":
					return Datum;
				case "Aktionmanuell":
					return Aktionmanuell;
				case "Ausfuehrungstechnik":
					return Ausfuehrungstechnik;
				case "Gültig":
					return Gültig;
				case "Speichern":
					return Speichern;
				case "Tempflag":
					return Tempflag;
				case "Rohdatenfile":
					return Rohdatenfile;
				case "TestObj":
					return TestObj;
				case "AusfuehrungstechnikObj":
					return AusfuehrungstechnikObj;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			// Assigns through the setters, so notifications and the Rohdatenfile length check
			// apply. ID, Gültig, Speichern and Tempflag unbox to non-nullable types and throw on
			// null, while the nullable columns accept null. Linked objects cannot be set here and
			// fall through to the base.
			switch (propertyName)
			{
				case "ID":
					ID = (int)value;
					return;
				case "Test_ID":
					Test_ID = (int?)value;
					return;
				case "Versuchsnummer":
					Versuchsnummer = (int?)value;
					return;
				case "Datum":
					Datum = (DateTime?)value;
					return;
				case "Aktionmanuell":
					Aktionmanuell = (int?)value;
					return;
				case "Ausfuehrungstechnik":
					Ausfuehrungstechnik = (int?)value;
					return;
				case "Gültig":
					Gültig = (bool)value;
					return;
				case "Speichern":
					Speichern = (bool)value;
					return;
				case "Tempflag":
					Tempflag = (bool)value;
					return;
				case "Rohdatenfile":
					Rohdatenfile = (string)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
