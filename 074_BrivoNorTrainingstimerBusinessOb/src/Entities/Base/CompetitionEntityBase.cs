/*
 * Represents a row of Trt.Competition with a key, an optional category key, and a Name and Title
 * whose setters enforce maximum lengths of 100 and 255 characters. CategoryObj keeps an assigned
 * category in a private cache list. Save copies that category's key into CategoryID, empties the
 * cache unless it is only validating, and then calls the base Save. ResetAllLists, UndoChanges and
 * CopyFrom keep the cache and fields in step with the base class, and GetPropertyValue and
 * SetPropertyValue expose the properties by name.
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

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities.Base
{
	/// <summary>
	/// Base entity for the table Trt.Competition. Change the derived class CompetitionEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Trt", "Competition", true)]
	public abstract class CompetitionEntityBase : TrtBaseEntity, INotifyPropertyChanged
	{
		private Guid _competitionID;
		/// <summary>
		/// This is nullable, unlike the other keys, and null means no category is linked.
		/// </summary>
		private Guid? _categoryID;
		private string _name;
		private string _title;

		public CompetitionEntityBase() : base()
		{
		}

		public CompetitionEntityBase(Database database) : base(database)
		{
		}

		public CompetitionEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// This constructor takes a CompetitionEntityBase, but the copy still runs through the base
		/// class's CopyFrom and not the override below.
		/// </summary>
		public CompetitionEntityBase(CompetitionEntityBase _competition) : base(_competition)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_competition);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// The column values bypass the setters, so the length limits on Name and Title are not
		/// checked on this path.
		/// </summary>
		public CompetitionEntityBase(Database database, Guid competitionID, Guid? categoryID, string name, string title)
			: base(database)
		{
			this._competitionID = competitionID;
			this._categoryID = categoryID;
			this._name = name;
			this._title = title;
		}

		/// <summary>
		/// Differs from the previous constructor only in passing loadingFromDatabase on to the
		/// base.
		/// </summary>
		public CompetitionEntityBase(bool loadingFromDatabase, Database database, Guid competitionID, Guid? categoryID, string name, string title)
			: base(loadingFromDatabase, database)
		{
			this._competitionID = competitionID;
			this._categoryID = categoryID;
			this._name = name;
			this._title = title;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._competitionID = Guid.NewGuid();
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
				return _competitionID;
			}
			set
			{
				CompetitionID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid CompetitionID
		{
			get
			{
				return _competitionID;
			}
			set
			{
				if (value == _competitionID) return;
				raiseBeforePropertyChanged("CompetitionID");
				_competitionID = value;
				propertyChanged("CompetitionID");
			}
		}

		/// <summary>
		/// Equality here uses lifted Guid? comparison, so two nulls count as equal and raise no
		/// events.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "CategoryObj")]
		public virtual Guid? CategoryID
		{
			get
			{
				return _categoryID;
			}
			set
			{
				if (value == _categoryID) return;
				raiseBeforePropertyChanged("CategoryID");
				_categoryID = value;
				propertyChanged("CategoryID");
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
				if (value == _name) return;
				raiseBeforePropertyChanged("Name");
				_name = value;
				propertyChanged("Name");
			}
		}

		[Persist(FieldLength = 255, Nullable = true)]
		public virtual string Title
		{
			get
			{
				return _title;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 255) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 255));
				if (value == _title) return;
				raiseBeforePropertyChanged("Title");
				_title = value;
				propertyChanged("Title");
			}
		}

		/// <summary>
		/// This field stays null until first use, and ResetAllLists checks it so that it does not
		/// create the list.
		/// </summary>
		private BusinessObjectsList<CategoryEntity> _cacheCategoryObj = null;

		private BusinessObjectsList<CategoryEntity> cacheCategoryObj
		{
			get
			{
				if (_cacheCategoryObj == null) _cacheCategoryObj = new BusinessObjectsList<CategoryEntity>(this);
				return _cacheCategoryObj;
			}
		}

		public void ClearCacheCategoryObj()
		{
			cacheCategoryObj.Clear();
			cacheCategoryObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over CategoryID; a newly assigned object sets CategoryID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(CategoryEntity), "CompetitionLstObj")]
		public virtual CategoryEntity CategoryObj
		{
			get
			{
				if (cacheCategoryObj.Count > 0) return cacheCategoryObj[0];
				// When CategoryID is null, the getter returns null without calling CategoryDAC.
				if (!CategoryID.HasValue) return null;
				return CategoryDAC.Instance.FindByPrimaryKey(Database, CategoryID.Value);
			}
			set
			{
				cacheCategoryObj.Clear();
				if (value == null)
				{
					// Unlike the non-nullable links in the other entities, assigning null here
					// also clears CategoryID. That change raises its own notifications, and the
					// unlink holds even before Save.
					CategoryID = null;
					return;
				}
				cacheCategoryObj.Add(value);
			}
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (CategoryEntity _linked in cacheCategoryObj.WorkList.ToArray())
			{
				// A cached category overwrites CategoryID, and if several were listed, the last
				// one's key would remain.
				this.CategoryID = _linked.CategoryID;
			}
			// When only validating, the cache survives so that a later real Save can still apply
			// it. Otherwise the next read resolves the category through CategoryID.
			if (!this.OnlyValidating)
			{
				cacheCategoryObj.ClearComplete();
				cacheCategoryObj.IsLoaded = false;
				propertyChanged("CategoryObj", false);
			}
			base.Save();
		}

		public override void ResetAllLists()
		{
			if (_cacheCategoryObj != null) cacheCategoryObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			cacheCategoryObj.ClearComplete();
			cacheCategoryObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException when the source is not a CompetitionEntityBase.
			CompetitionEntityBase _copyFromTyped = (CompetitionEntityBase)abstractBusinessObject;
			_competitionID = _copyFromTyped._competitionID;
			_categoryID = _copyFromTyped._categoryID;
			_name = _copyFromTyped._name;
			_title = _copyFromTyped._title;
			base.CopyFrom(abstractBusinessObject);
			// The target takes the source's object state after the base copy.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "CompetitionID":
					return CompetitionID;
				case "CategoryID":
					return CategoryID;
				case "Name":
					return Name;
				case "Title":
					return Title;
				case "CategoryObj":
					return CategoryObj;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "CompetitionID":
					CompetitionID = (Guid)value;
					return;
				case "CategoryID":
					// This cast accepts null, so CategoryID can be cleared by name. The other
					// cases reject wrong types with InvalidCastException, and unboxing null for
					// CompetitionID throws NullReferenceException.
					CategoryID = (Guid?)value;
					return;
				case "Name":
					Name = (string)value;
					return;
				case "Title":
					Title = (string)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
