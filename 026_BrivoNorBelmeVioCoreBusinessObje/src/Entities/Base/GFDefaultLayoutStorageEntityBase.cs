/*
 * Defines a persisted entity for the Core.GFDefaultLayoutStorage table that extends
 * GFLayoutStorageEntity with its own key and a Name. Its key field also serves as the inherited
 * GFLayoutStorageID, since both are read and written through PrimaryKey. Setters reject invalid
 * Name values and raise before-change and change notifications only when the value actually
 * differs. CopyFrom, GetPropertyValue and SetPropertyValue handle this class's two fields and hand
 * every other property on to the base class.
 */
using System;
using System.ComponentModel;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Resources;
using System.Reflection.Emit;
using BrivoNor.URMInterfaces;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
 /// <summary>
 ///  Generated class to make changing the datamodel possible without 
 ///  involving changes in the original class. If you want to alter this 
 ///  class add the changes to GFDefaultLayoutStorageEntity, DO NOT change it in the 
 ///  generated base class.
 /// </summary>
 [PersistToTableAttribute("Core", "GFDefaultLayoutStorage")]
	[Serializable]
	public abstract class GFDefaultLayoutStorageEntityBase : GFLayoutStorageEntity , INotifyPropertyChanged
	{
		private Guid _gFDefaultLayoutStorageID = default(Guid);
		private String _name = default(String);

		public GFDefaultLayoutStorageEntityBase() : base()
		{
		}

		public GFDefaultLayoutStorageEntityBase(Database database ) : base(database)
		{
		}

		public GFDefaultLayoutStorageEntityBase(bool loadingFromDatabase, Database database ) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Builds a default storage from a plain layout storage: the object state is saved around
		/// base.CopyFrom so the copy does not change it, then the source's GFLayoutStorageID
		/// becomes this entity's key.
		/// </summary>
		public GFDefaultLayoutStorageEntityBase(GFLayoutStorageEntity _gFDefaultLayoutStorage)
			: base(_gFDefaultLayoutStorage)
		{
		   EObjectState savedObjectState = _objectState;
			 base.CopyFrom(_gFDefaultLayoutStorage);
			 _objectState = savedObjectState;
		this.GFLayoutStorageID = _gFDefaultLayoutStorage.GFLayoutStorageID;
		this.EntityType = _gFDefaultLayoutStorage.EntityType;
		}

		public GFDefaultLayoutStorageEntityBase(Database database, Guid gFDefaultLayoutStorageID, String name, Guid gFLayoutStorageID, String entityType) 
			: base(database, gFLayoutStorageID, entityType)
		{
			this._gFDefaultLayoutStorageID = gFDefaultLayoutStorageID;
			this._name = name;
		}

		public GFDefaultLayoutStorageEntityBase(bool loadingFromDatabase, Database database, Guid gFDefaultLayoutStorageID, String name, Guid gFLayoutStorageID, String entityType) 
			: base(loadingFromDatabase, database, gFLayoutStorageID, entityType)
		{
			this._gFDefaultLayoutStorageID = gFDefaultLayoutStorageID;
			this._name = name;
		}

		protected override void initializeNewObject() 
		{
			// A new object gets a fresh key and an empty Name, because Name may not be null.
			_gFDefaultLayoutStorageID = System.Guid.NewGuid();
			_name = "";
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
				// The key field is returned directly, so GFLayoutStorageID and
				// GFDefaultLayoutStorageID always hold the same value.
				return this._gFDefaultLayoutStorageID;
			}

			set 
			{
				// Goes through the GFDefaultLayoutStorageID setter so change notifications fire; a
				// value that is not a Guid throws on the cast.
				GFDefaultLayoutStorageID= (System.Guid) value;
			}
		}

		public override System.Guid GFLayoutStorageID 
		{
			 get
			 {
			  return (Guid)PrimaryKey;
			 }
			 set
			 {
			  // Setting GFLayoutStorageID replaces GFDefaultLayoutStorageID as well.
			  PrimaryKey = value;
			 }
		}
		
		[PrimaryKeyAttribute(FieldLength = 0, Nullable = false)]
		public virtual System.Guid GFDefaultLayoutStorageID
		{
			get
			{
				return _gFDefaultLayoutStorageID;
			}
			set
			{
				if(value != _gFDefaultLayoutStorageID)
				{
					base.raiseBeforePropertyChanged("GFDefaultLayoutStorageID");
					this._gFDefaultLayoutStorageID = value;
					propertyChanged("GFDefaultLayoutStorageID");
				}
			}
		}
		[PersistAttribute(FieldLength = 200, Nullable = false)]
		public virtual System.String Name
		{
			get
			{
				return _name;
			}
			set
			{
    // A null Name is refused with NullNotAllowedException before the length check.
    if(value == null)
	   {
	    throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
	   }
	   if(value != null)
	   {
	    // Up to 200 characters are allowed; 201 or more throws FieldLengthException.
	    if(value.Length > 200 )
	    {
	     throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 200 ));
	    }
	   }
				// The before-change and change notifications fire only when the value really
				// changes.
				if(value != _name)
				{
					base.raiseBeforePropertyChanged("Name");
					this._name = value;
					propertyChanged("Name");
				}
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
			// The argument must be a GFDefaultLayoutStorageEntityBase; any other type throws
			// InvalidCastException.
			GFDefaultLayoutStorageEntityBase boc = (GFDefaultLayoutStorageEntityBase)abstractBusinessObject;
			_gFDefaultLayoutStorageID = boc._gFDefaultLayoutStorageID;
			_name = boc._name;
			base.CopyFrom(abstractBusinessObject);
			// The source's object state is written back after base.CopyFrom, so the copy ends with
			// the same state as the source.
			_objectState = boc._objectState;
		}



		public override object GetPropertyValue(string propertyName)
		{
			// Dispatches on the exact, case-sensitive property name; any other name is answered by
			// the base class.
			switch (propertyName)
			{
				case "GFDefaultLayoutStorageID":
					return GFDefaultLayoutStorageID;
				case "Name":
					return Name;
				default:
 					return base.GetPropertyValue(propertyName);
			}
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "GFDefaultLayoutStorageID":
					GFDefaultLayoutStorageID = (Guid)value;
					break;
				case "Name":
					// Goes through the Name setter, so null or overlong strings throw just as on
					// direct assignment.
					Name = (string)value;
					break;
				default:
 					base.SetPropertyValue(propertyName, value);
					break;
			}
		}
	}
}
