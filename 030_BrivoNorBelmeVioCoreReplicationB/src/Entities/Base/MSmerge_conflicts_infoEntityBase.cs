/*
 * Holds one row of the dbo.MSmerge_conflicts_info table as nine private fields, one per column,
 * exposed through virtual properties whose setters only act when the new value differs, raising a
 * before-change notification, assigning, then raising an after-change notification. Two string
 * columns enforce a maximum length by throwing FieldLengthException before anything changes.
 * Generic code can read and write the columns by name through GetPropertyValue and
 * SetPropertyValue, and CopyFrom transfers the raw state from another instance. Tablenick doubles
 * as PrimaryKey and is tied by its attribute to the SysMergeArticlesObj reference, which the
 * concrete subclass overrides.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;

namespace BrivoNor.BelmeVioCore.Replication.BusinessObjects.Entities.Base 
{
	[Serializable]
	[PersistToTable("dbo", "MSmerge_conflicts_info")]
	public abstract class MSmerge_conflicts_infoEntityBase : AbstractBusinessObject, System.ComponentModel.INotifyPropertyChanged
	{

		public MSmerge_conflicts_infoEntityBase()
		{
			// default constructor
		}

		public MSmerge_conflicts_infoEntityBase(Database database) : base(database)
		{
			// constructor to specify database
		}

		public MSmerge_conflicts_infoEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
			// constructor to specify database when object is to be loaded
		}

		public MSmerge_conflicts_infoEntityBase(MSmerge_conflicts_infoEntityBase _mSmerge_conflicts_info) : base(_mSmerge_conflicts_info)
		{
		}

		/// <summary>
		/// Fields are assigned directly rather than through the properties, so no change
		/// notifications are raised and the 255 and 720 character limits are not checked on this
		/// path.
		/// </summary>
		public MSmerge_conflicts_infoEntityBase(Database database, 
			int tablenick, 
			Guid rowguid, 
			string origin_datasource, 
			int? conflict_type, 
			int? reason_code, 
			string reason_text, 
			Guid? pubid, 
			DateTime mSrepl_create_time, 
			Guid? origin_datasource_id) : base(database)
		{
			_tablenick = tablenick;
			_rowguid = rowguid;
			_origin_datasource = origin_datasource;
			_conflict_type = conflict_type;
			_reason_code = reason_code;
			_reason_text = reason_text;
			_pubid = pubid;
			_mSrepl_create_time = mSrepl_create_time;
			_origin_datasource_id = origin_datasource_id;
		}
		
		/// <summary>
		/// Same direct field assignment as the constructor above; the loadingFromDatabase flag is
		/// only handed on to the base class together with the database.
		/// </summary>
		public MSmerge_conflicts_infoEntityBase(bool loadingFromDatabase, 
			Database database, 
			int tablenick, 
			Guid rowguid, 
			string origin_datasource, 
			int? conflict_type, 
			int? reason_code, 
			string reason_text, 
			Guid? pubid, 
			DateTime mSrepl_create_time, 
			Guid? origin_datasource_id) : base(loadingFromDatabase, database)
		{
			_tablenick = tablenick;
			_rowguid = rowguid;
			_origin_datasource = origin_datasource;
			_conflict_type = conflict_type;
			_reason_code = reason_code;
			_reason_text = reason_text;
			_pubid = pubid;
			_mSrepl_create_time = mSrepl_create_time;
			_origin_datasource_id = origin_datasource_id;
		}
		
		
		
		
		
		protected override void initializeNewObject()
		{
			// The base setup runs first, so any custom code placed after it sees a fully
			// initialised object.
			base.initializeNewObject();
			// custom code for initializing a new object (NOT from database)
		}

		protected override void initialize()
		{
			base.initialize();
			// custom code which will be called when an object is loaded from database (justTryToFind = false in method initialize (with primary key))
		}

		#region persist properties
		/// <summary>
		/// Nullable types mirror the columns marked Nullable = true; the int, Guid and DateTime
		/// fields are not nullable, so an unset DateTime stays at DateTime.MinValue and an unset
		/// Tablenick at 0.
		/// </summary>
		private int _tablenick;
		private Guid _rowguid;
		private string _origin_datasource;
		private int? _conflict_type;
		private int? _reason_code;
		private string _reason_text;
		private Guid? _pubid;
		private DateTime _mSrepl_create_time;
		private Guid? _origin_datasource_id;
		#endregion

		#region property accessors
		public override object PrimaryKey
		{
			get { return _tablenick; }
			// The setter goes through Tablenick, so change notifications fire; the unboxing cast
			// requires a boxed int, so a boxed long or a string throws InvalidCastException.
			set { Tablenick = (int) value; }
		}
		
		[PrimaryKey(FieldLength = 0, Nullable = false, ForeignKeyObject = "SysMergeArticlesObj")]
		public virtual int Tablenick
		{
			get { return _tablenick; }
			set
			{
				// Assigning the current value again is a no-op: neither notification is raised,
				// and this pattern repeats in every setter below.
				if (value != _tablenick)
				{
					// add item before property was set
					raiseBeforePropertyChanged("Tablenick");
					_tablenick = value;
					// add item after property was set
					propertyChanged("Tablenick");
				}
			}
		}
		
		[Persist(FieldLength = 0, Nullable = false)]
		public virtual System.Guid Rowguid
		{
			get { return _rowguid; }
			set
			{
				if (value != _rowguid)
				{
					// add item before property was set
					raiseBeforePropertyChanged("Rowguid");
					_rowguid = value;
					// add item after property was set
					propertyChanged("Rowguid");
				}
			}
		}
		
		[Persist(FieldLength = 255, Nullable = true)]
		public virtual string Origin_datasource
		{
			get { return _origin_datasource; }
			set
			{
				// The length check comes before the equality check, so a 256-character string
				// throws while exactly 255 characters is accepted, null always passes, and on a
				// throw the stored value stays unchanged.
				if (value != null && value.Length > 255)
				{
					throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, 
						string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Origin_datasource", 255));
				}
				if (value != _origin_datasource)
				{
					// add item before property was set
					raiseBeforePropertyChanged("Origin_datasource");
					_origin_datasource = value;
					// add item after property was set
					propertyChanged("Origin_datasource");
				}
			}
		}
		
		[Persist(FieldLength = 0, Nullable = true)]
		public virtual System.Int32? Conflict_type
		{
			get { return _conflict_type; }
			set
			{
				if (value != _conflict_type)
				{
					// add item before property was set
					raiseBeforePropertyChanged("Conflict_type");
					_conflict_type = value;
					// add item after property was set
					propertyChanged("Conflict_type");
				}
			}
		}
		
		[Persist(FieldLength = 0, Nullable = true)]
		public virtual System.Int32? Reason_code
		{
			get { return _reason_code; }
			set
			{
				if (value != _reason_code)
				{
					// add item before property was set
					raiseBeforePropertyChanged("Reason_code");
					_reason_code = value;
					// add item after property was set
					propertyChanged("Reason_code");
				}
			}
		}
		
		[Persist(FieldLength = 720, Nullable = true)]
		public virtual string Reason_text
		{
			get { return _reason_text; }
			set
			{
				// Same rule with a limit of 720: a 721-character text throws FieldLengthException,
				// while null is allowed.
				if (value != null && value.Length > 720)
				{
					throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, 
						string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Reason_text", 720));
				}
				if (value != _reason_text)
				{
					// add item before property was set
					raiseBeforePropertyChanged("Reason_text");
					_reason_text = value;
					// add item after property was set
					propertyChanged("Reason_text");
				}
			}
		}
		
		[Persist(FieldLength = 0, Nullable = true)]
		public virtual System.Guid? Pubid
		{
			get { return _pubid; }
			set
			{
				if (value != _pubid)
				{
					// add item before property was set
					raiseBeforePropertyChanged("Pubid");
					_pubid = value;
					// add item after property was set
					propertyChanged("Pubid");
				}
			}
		}
		
		[Persist(FieldLength = 0, Nullable = false)]
		public virtual System.DateTime MSrepl_create_time
		{
			get { return _mSrepl_create_time; }
			set
			{
				if (value != _mSrepl_create_time)
				{
					// add item before property was set
					raiseBeforePropertyChanged("MSrepl_create_time");
					_mSrepl_create_time = value;
					// add item after property was set
					propertyChanged("MSrepl_create_time");
				}
			}
		}
		
		[Persist(FieldLength = 0, Nullable = true)]
		public virtual System.Guid? Origin_datasource_id
		{
			get { return _origin_datasource_id; }
			set
			{
				if (value != _origin_datasource_id)
				{
					// add item before property was set
					raiseBeforePropertyChanged("Origin_datasource_id");
					_origin_datasource_id = value;
					// add item after property was set
					propertyChanged("Origin_datasource_id");
				}
			}
		}
		#endregion

		#region persist children
		private SysMergeArticlesEntity _SysMergeArticlesObj;
		
		/// <summary>
		/// Unlike the column properties, this reference raises no notifications, has no
		/// GetPropertyValue or SetPropertyValue entry, and is not copied by CopyFrom.
		/// </summary>
		public virtual SysMergeArticlesEntity SysMergeArticlesObj
		{
			get { return _SysMergeArticlesObj; }
			set { _SysMergeArticlesObj = value;}
		}

		#endregion

		#region General functions
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// custom code to save childs ...	

			base.SaveChilds(delete, recursiveDelete);
		}
		
		public override void Save()
		{
			// custom code for saving the business object

			base.Save();
		}

		public override void ResetAllLists()
		{
			base.ResetAllLists();
			// custom code for resetting all lists
		}

		public override bool UndoChanges()
		{
			return base.UndoChanges ();
		}
		#endregion

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException when the argument is any other AbstractObject
			// type.
			MSmerge_conflicts_infoEntityBase _mSmerge_conflicts_info = (MSmerge_conflicts_infoEntityBase) abstractBusinessObject;
			_tablenick = _mSmerge_conflicts_info._tablenick;
			_rowguid = _mSmerge_conflicts_info._rowguid;
			_origin_datasource = _mSmerge_conflicts_info._origin_datasource;
			_conflict_type = _mSmerge_conflicts_info._conflict_type;
			_reason_code = _mSmerge_conflicts_info._reason_code;
			_reason_text = _mSmerge_conflicts_info._reason_text;
			_pubid = _mSmerge_conflicts_info._pubid;
			_mSrepl_create_time = _mSmerge_conflicts_info._mSrepl_create_time;
			_origin_datasource_id = _mSmerge_conflicts_info._origin_datasource_id;
			// Copying _objectState as well makes this instance take over the source's persistence
			// state, not only its column values, and because fields are written directly no
			// notifications are raised.
			_objectState = _mSmerge_conflicts_info._objectState;
		}

		#region GetPropertyValue and SetPropertyValue
public override object GetPropertyValue(string propertyName)
		{
			// Names are matched exactly and case-sensitively, so "tablenick" falls through to the
			// base implementation.
			switch (propertyName)
			{ 
			    // persist properties
				case "Tablenick":
					return Tablenick;
				case "Rowguid":
					return Rowguid;
				case "Origin_datasource":
					return Origin_datasource;
				case "Conflict_type":
					return Conflict_type;
				case "Reason_code":
					return Reason_code;
				case "Reason_text":
					return Reason_text;
				case "Pubid":
					return Pubid;
				case "MSrepl_create_time":
					return MSrepl_create_time;
				case "Origin_datasource_id":
					return Origin_datasource_id;
				default:
					return base.GetPropertyValue(propertyName);
			}
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{ 
			    // persist properties
				case "Tablenick":
					// Unboxing needs the exact type: passing null here throws
					// NullReferenceException and passing a boxed long throws InvalidCastException,
					// while null is accepted for the nullable columns further down.
					Tablenick = (System.Int32) value;
					break;
				case "Rowguid":
					Rowguid = (System.Guid) value;
					break;
				case "Origin_datasource":
					// Writing through the property means the 255 limit and change notifications
					// still apply to name-based updates.
					Origin_datasource = (System.String) value;
					break;
				case "Conflict_type":
					Conflict_type = (System.Int32?) value;
					break;
				case "Reason_code":
					Reason_code = (System.Int32?) value;
					break;
				case "Reason_text":
					Reason_text = (System.String) value;
					break;
				case "Pubid":
					Pubid = (System.Guid?) value;
					break;
				case "MSrepl_create_time":
					MSrepl_create_time = (System.DateTime) value;
					break;
				case "Origin_datasource_id":
					Origin_datasource_id = (System.Guid?) value;
					break;
				default:
					// Names not handled here are left to the base class, so the property set can
					// be extended there.
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}
		#endregion
	}
}
