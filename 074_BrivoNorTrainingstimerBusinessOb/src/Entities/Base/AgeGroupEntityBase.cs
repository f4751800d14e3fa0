/*
 * Abstract persistent entity for the "AgeGroup" table in schema "Trt": it holds the group's key,
 * name, age range, picture, sequence number, delete flag and audit fields, and lazily links the
 * ExerciseEntity rows that carry its AgeGroupID. Each property setter acts only when the value
 * differs, calling raiseBeforePropertyChanged before the assignment and propertyChanged after it.
 * The linked exercises are read once through ExerciseDAC.FindByAgeGroupID into a cached
 * BusinessObjectsList. SaveChilds writes the cached exercises under this group's key, and
 * UndoChanges and ResetAllLists reset that cache. GetPropertyValue and SetPropertyValue give
 * access by property name and pass unknown names to the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using BrivoNor.Businessobjects.Attributes;
using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Datenbank;


namespace BrivoNor.Trainingstimer.BusinessObjects.Entities.Base
{
	/// <summary>
	/// Die Persistenzklasse AgeGroupEntityBase stellt folgende Objekte bereit:
	/// - LinkedObject ExerciseLstObj der Klasse ExerciseEntity
	/// </summary>
	[Serializable()]
	[PersistToTable("Trt", "AgeGroup")]
	public abstract class AgeGroupEntityBase : TrtBaseEntity, System.ComponentModel.INotifyPropertyChanged
	{

		/// <summary>
		/// Ein paar Konstruktoren für verschiedene Fälle
		/// </summary>
		public AgeGroupEntityBase()
		{
		}

		public AgeGroupEntityBase(Database database)
			: base (database)
		{
		}

		public AgeGroupEntityBase(bool loadingFromDatabase, Database database)
			: base (loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Saves _objectState, calls the base-class CopyFrom, then restores the state, so the new
		/// object keeps the state set by the constructor chain rather than any state the copy sets.
		/// </summary>
		public AgeGroupEntityBase(TrtBaseEntity _ageGroup)
			: base(_ageGroup)
		{
			EObjectState storedObjectState = _objectState;
			base.CopyFrom(_ageGroup);
			_objectState = storedObjectState;
		}

		/// <summary>
		/// Assigns the backing fields directly rather than through the setters, so no change events
		/// are raised and Name is not checked for null or length here.
		/// </summary>
		public AgeGroupEntityBase(Database database,
		                          Guid ageGroupID, string name, int ageFrom, int? ageTo, byte[] picture, byte sequenceNumber, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database)
		{
			_ageGroupID = ageGroupID;
			_name = name;
			_ageFrom = ageFrom;
			_ageTo = ageTo;
			_picture = picture;
			_sequenceNumber = sequenceNumber;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Same direct field assignment as the constructor above, but the loadingFromDatabase flag
		/// is passed on to the base constructor.
		/// </summary>
		public AgeGroupEntityBase(bool loadingFromDatabase, Database database,
		                          Guid ageGroupID, string name, int ageFrom, int? ageTo, byte[] picture, byte sequenceNumber, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base (loadingFromDatabase, database)
		{
			_ageGroupID = ageGroupID;
			_name = name;
			_ageFrom = ageFrom;
			_ageTo = ageTo;
			_picture = picture;
			_sequenceNumber = sequenceNumber;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// A new object gets a fresh Guid key and an empty Name before base initialization runs, so
		/// Name never starts as null, which the Name setter would reject.
		/// </summary>
		protected override void initializeNewObject()
		{
			_ageGroupID = Guid.NewGuid();
			_name = "";
			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		}

		/// <summary>
		/// Der Datenbankzugriff wird aus der Syncklasse gemacht, deswegen muss hier
		/// ein entsprechender Zugriff auf die Rohdaten der Klasse da sein
		/// </summary>
		/// <value>The primary key object.</value>
		public override object PrimaryKey
		{
			// The getter returns the raw field; the setter goes through AgeGroupID, so change
			// events fire, and any value that is not a boxed Guid throws InvalidCastException.
			get
			{
				return _ageGroupID;
			}

			set
			{
				AgeGroupID = (Guid)value;
			}
		}

		//***********************************************
		// Persistente Eigenschaften
		//***********************************************
		private Guid _ageGroupID; // PK

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid AgeGroupID
		{
			get
			{
				return _ageGroupID;
			}
			set
			{
				// Every setter in this class follows this order: compare, raise the before-change
				// notice, assign, then raise the change notice. If the value is unchanged, neither
				// notice is raised.
				if (value != _ageGroupID)
				{
					raiseBeforePropertyChanged("AgeGroupID");
					_ageGroupID = value;
					this.propertyChanged("AgeGroupID");
				}
			}
		}

		//***********************************************
		// Persistente Eigenschaften
		//***********************************************
		private string _name;

		[Persist(FieldLength = 100, Nullable = false)]
		public virtual string Name
		{
			get
			{
				return _name;
			}
			set
			{
				// A null value throws NullNotAllowedException and a value longer than 100
				// characters throws FieldLengthException, both with text from the resource
				// manager. For example, a 100-character name is accepted and a 101-character name
				// throws before the field changes.
				if (value == null)
				   throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"],
				                               "Name"));
				if (value != null)
				   if (value.Length > 100)
				      throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],
				                               "Name",100));
				// String != compares contents, so assigning an equal string held in a different
				// instance raises no change events.
				if (value != _name)
				{
					raiseBeforePropertyChanged("Name");
					_name = value;
					this.propertyChanged("Name");
				}
			}
		}

		//***********************************************
		// Persistente Eigenschaften
		//***********************************************
		private int _ageFrom;

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual int AgeFrom
		{
			get
			{
				return _ageFrom;
			}
			set
			{
				if (value != _ageFrom)
				{
					raiseBeforePropertyChanged("AgeFrom");
					_ageFrom = value;
					this.propertyChanged("AgeFrom");
				}
			}
		}

		//***********************************************
		// Persistente Eigenschaften
		//***********************************************
		private int? _ageTo;

		/// <summary>
		/// Nullable comparison treats null as equal to null and unequal to any number, so setting
		/// null twice raises events only once, while changing 12 to null raises them.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true)]
		public virtual int? AgeTo
		{
			get
			{
				return _ageTo;
			}
			set
			{
				if (value != _ageTo)
				{
					raiseBeforePropertyChanged("AgeTo");
					_ageTo = value;
					this.propertyChanged("AgeTo");
				}
			}
		}

		//***********************************************
		// Persistente Eigenschaften
		//***********************************************
		private byte[] _picture;

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual byte[] Picture
		{
			get
			{
				return _picture;
			}
			set
			{
				// Arrays are compared by reference, so assigning a new array with identical bytes
				// still raises change events, while editing the current array's bytes in place
				// raises none.
				if (value != _picture)
				{
					raiseBeforePropertyChanged("Picture");
					_picture = value;
					this.propertyChanged("Picture");
				}
			}
		}

		//***********************************************
		// Persistente Eigenschaften
		//***********************************************
		private byte _sequenceNumber;

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual byte SequenceNumber
		{
			get
			{
				return _sequenceNumber;
			}
			set
			{
				if (value != _sequenceNumber)
				{
					raiseBeforePropertyChanged("SequenceNumber");
					_sequenceNumber = value;
					this.propertyChanged("SequenceNumber");
				}
			}
		}

		//***********************************************
		// Persistente Eigenschaften
		//***********************************************
		private bool _objectIsDeleted;

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool ObjectIsDeleted
		{
			get
			{
				return _objectIsDeleted;
			}
			set
			{
				if (value != _objectIsDeleted)
				{
					raiseBeforePropertyChanged("ObjectIsDeleted");
					_objectIsDeleted = value;
					this.propertyChanged("ObjectIsDeleted");
				}
			}
		}

		//***********************************************
		// Persistente Eigenschaften
		//***********************************************
		private DateTime _objectCreatedDateTime;

		/// <summary>
		/// The InsertValue calculator fills this field when the object is inserted, and the field
		/// is left out of the sync hash.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		[InsertValue("NowCalculator")]
		public virtual DateTime ObjectCreatedDateTime
		{
			get
			{
				return _objectCreatedDateTime;
			}
			set
			{
				if (value != _objectCreatedDateTime)
				{
					raiseBeforePropertyChanged("ObjectCreatedDateTime");
					_objectCreatedDateTime = value;
					this.propertyChanged("ObjectCreatedDateTime");
				}
			}
		}

		//***********************************************
		// Persistente Eigenschaften
		//***********************************************
		private Guid _objectCreatedUserID;

		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		[InsertValue("CurrentUserCalculator")]
		public virtual Guid ObjectCreatedUserID
		{
			get
			{
				return _objectCreatedUserID;
			}
			set
			{
				if (value != _objectCreatedUserID)
				{
					raiseBeforePropertyChanged("ObjectCreatedUserID");
					_objectCreatedUserID = value;
					this.propertyChanged("ObjectCreatedUserID");
				}
			}
		}

		//***********************************************
		// Persistente Eigenschaften
		//***********************************************
		private DateTime _objectChangedDateTime;

		/// <summary>
		/// The field is filled on both insert and save through NowCalculator, and it is ignored by
		/// the optimistic concurrency check as well as by the sync hash.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
		[InsertValue("NowCalculator")]
		[SaveValue("NowCalculator")]
		public virtual DateTime ObjectChangedDateTime
		{
			get
			{
				return _objectChangedDateTime;
			}
			set
			{
				if (value != _objectChangedDateTime)
				{
					raiseBeforePropertyChanged("ObjectChangedDateTime");
					_objectChangedDateTime = value;
					this.propertyChanged("ObjectChangedDateTime");
				}
			}
		}

		//***********************************************
		// Persistente Eigenschaften
		//***********************************************
		private Guid _objectChangedUserID;

		[Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
		[InsertValue("CurrentUserCalculator")]
		[SaveValue("CurrentUserCalculator")]
		public virtual Guid ObjectChangedUserID
		{
			get
			{
				return _objectChangedUserID;
			}
			set
			{
				if (value != _objectChangedUserID)
				{
					raiseBeforePropertyChanged("ObjectChangedUserID");
					_objectChangedUserID = value;
					this.propertyChanged("ObjectChangedUserID");
				}
			}
		}

		/// <summary>
		/// Liste für die lazy loading-Methode von ExerciseLstObj
		/// </summary>
		private BusinessObjectsList<ExerciseEntity> _cacheExerciseLstObj = null;

		/// <summary>
		/// Liste für die lazy loading-Methode von ExerciseLstObj.
		/// Mit jedem zugriff wird die Liste nachgeladen, falls das Nachladen noch nicht passiert ist
		/// </summary>
		[LinkedObjectProperty(typeof(ExerciseEntity), "AgeGroupObj")]
		public virtual BusinessObjectsList<ExerciseEntity> ExerciseLstObj
		{
			get
			{
				// The list is loaded only while a Database is attached and the cache is not yet
				// marked loaded. Without a Database, the current cached contents are returned
				// unloaded.
				if (Database != null && ! cacheExerciseLstObj.IsLoaded)
				{
					List<ExerciseEntity> _exerciseLst = new List<ExerciseEntity>();
					// The list created on the line above is replaced by the DAC result for this
					// AgeGroupID.
					_exerciseLst = ExerciseDAC.Instance.FindByAgeGroupID(Database, AgeGroupID);
					cacheExerciseLstObj.LoadList(_exerciseLst);
				}
				return cacheExerciseLstObj;
			}
		}

		/// <summary>
		/// internes Attribut auf die Liste für lazy loading.
		/// </summary>
		private BusinessObjectsList<ExerciseEntity> cacheExerciseLstObj
		{
			get
			{
				// The cache is created on first use with this entity as its owner, so callers
				// never see null.
				if (_cacheExerciseLstObj == null)
					_cacheExerciseLstObj = new BusinessObjectsList<ExerciseEntity>(this);
				return _cacheExerciseLstObj;
			}
		}

		/// <summary>
		/// löscht die Liste für ExerciseLstObj im Cache. Ändert nicht die Objekte in der Datenbank
		/// Die Liste wird dabei als nicht nachgeladen gekennzeichnet.
		/// Delete-Flags werden auch entfernt !!!
		/// </summary>
		public void ClearCacheExerciseLstObj()
		{
			// Once IsLoaded is false, the next read of ExerciseLstObj queries the database again.
			cacheExerciseLstObj.Clear();
			cacheExerciseLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Fügt dem AgeGroupEntity ein weiteres ExerciseEntity hinzu
		/// </summary>
		public virtual ExerciseEntity AddToExerciseLstObj(ExerciseEntity _exercise)
		{
			// Sets the foreign key before adding the exercise. Marking the list as loaded means a
			// later ExerciseLstObj read will not query the database, so stored exercises that were
			// never loaded are not merged into this list.
			_exercise.AgeGroupID = AgeGroupID;
			cacheExerciseLstObj.Add(_exercise);
			cacheExerciseLstObj.IsLoaded = true;
			return _exercise;
		}


		/// <summary>
		/// Liste der Unterobjekte vor Save() bzw. SaveRecursive() synchonisieren
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// The loop runs over a ToArray snapshot of WorkList, so changes made to WorkList while
			// children are saved do not affect the enumeration.
			foreach (ExerciseEntity _exercise in  cacheExerciseLstObj.WorkList.ToArray())
			{
				_exercise.AgeGroupID = AgeGroupID;
				// Each child saves through this entity's Database and is switched back to that
				// database's RootDatabase afterwards.
				_exercise.Database = this.Database;
				_exercise.ClearCacheAgeGroupObj();
				// The child is deleted only when both delete and recursiveDelete are true;
				// otherwise it is only saved.
				if (delete && recursiveDelete)
					_exercise.Delete();
				_exercise.Save();
				_exercise.Database = _exercise.Database.RootDatabase;
			}
			// nur die gelöschten und nicht aktuellen Datensätze werden entfernt
			cacheExerciseLstObj.ClearComplete();
			// After the children are saved, the cache is cleared and marked unloaded, so the next
			// ExerciseLstObj read returns the stored state.
			cacheExerciseLstObj.IsLoaded = false;
			propertyChanged("ExerciseLstObj", false);

			// This class's children are handled before the base class's children.
			base.SaveChilds(delete, recursiveDelete);
		}



		/// <summary>
		/// Spezielle save-Methode - da sie überschrieben wird und hierdurch die anderen Komponenten verdeckt werden
		/// </summary>
		public override void Save()
		{
			// Only delegates to the base Save.
			base.Save();
		}

		#region überschriebene Funktionen


		/// <summary>
		/// setzt alle (gecachten) Listen zurück
		/// </summary>
		public override void ResetAllLists()
		{
			// The reset runs only if the cache was ever created, which avoids building an empty
			// list just to clear it.
			if (_cacheExerciseLstObj != null)
				cacheExerciseLstObj.ClearIfNothingIsAddedOrDeleted();

			base.ResetAllLists();
		}

		/// <summary>
		/// macht alle Änderungen des aktuellen Unterobjektes im gecachten Zustand rückgängig
		/// Es dürfen ja keine Änderungen mehr auftreten. Insert-Objekte, die gelöscht wurden, werden entfernt.
		/// Alle Updates, noch zu löschende Objekte bleiben weiterhin besstehen
		/// </summary>
		public override bool UndoChanges()
		{
			// The exercise cache is discarded and marked unloaded before the base undo runs, so
			// the next access reloads it from the database.
			cacheExerciseLstObj.ClearComplete();
			cacheExerciseLstObj.IsLoaded = false;
			return base.UndoChanges();
		}

		/// <summary>
		/// Hier wird ein einfaches kopieren der Daten aus einem AbstractBusinessObject in ein anderes übernommen.
		/// Alle physikalischen Daten werden mit übernommen (Standard "GeneratedKeyAttribute" muss neu gesetzt werden, da es sich ja um ein neues Entity handelt)
		/// Objektstatus wird nach dem Kopieren aber wieder zurückgesetzt.
		/// </summary>
		/// <param name="abstractBusinessObject"></param>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException for an object that is not an
			// AgeGroupEntityBase. Fields are copied raw, without validation or change events, and
			// the picture array is shared rather than duplicated.
			AgeGroupEntityBase _ageGroupEntityBase = (AgeGroupEntityBase)abstractBusinessObject;
			_ageGroupID = _ageGroupEntityBase._ageGroupID;
			_name = _ageGroupEntityBase._name;
			_ageFrom = _ageGroupEntityBase._ageFrom;
			_ageTo = _ageGroupEntityBase._ageTo;
			_picture = _ageGroupEntityBase._picture;
			_sequenceNumber = _ageGroupEntityBase._sequenceNumber;
			_objectIsDeleted = _ageGroupEntityBase._objectIsDeleted;
			_objectCreatedDateTime = _ageGroupEntityBase._objectCreatedDateTime;
			_objectCreatedUserID = _ageGroupEntityBase._objectCreatedUserID;
			_objectChangedDateTime = _ageGroupEntityBase._objectChangedDateTime;
			_objectChangedUserID = _ageGroupEntityBase._objectChangedUserID;

			// After the base copy, the object state is taken from the source. The copy constructor
			// instead keeps its own state.
			base.CopyFrom(abstractBusinessObject);
			_objectState = _ageGroupEntityBase._objectState;
		}

		#endregion


		//*****************************
		// Methode für generischen Zugriff auf Eigenschaften
		//*****************************

		public override object GetPropertyValue(string propertyName)
		{
			// Names are matched exactly and case-sensitively; any unknown name, such as
			// "ExerciseLstObj", falls through to the base class. Value-type results are returned
			// boxed.
			switch (propertyName)
			{
				case "AgeGroupID":
					return AgeGroupID;
				case "Name":
					return Name;
				case "AgeFrom":
					return AgeFrom;
				case "AgeTo":
					return AgeTo;
				case "Picture":
					return Picture;
				case "SequenceNumber":
					return SequenceNumber;
				case "ObjectIsDeleted":
					return ObjectIsDeleted;
				case "ObjectCreatedDateTime":
					return ObjectCreatedDateTime;
				case "ObjectCreatedUserID":
					return ObjectCreatedUserID;
				case "ObjectChangedDateTime":
					return ObjectChangedDateTime;
				case "ObjectChangedUserID":
					return ObjectChangedUserID;

				default:
					return base.GetPropertyValue(propertyName);
			}
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			// Values go through the property setters, so the Name checks and change events apply.
			// Each cast needs the exact boxed type: a boxed long for AgeFrom throws
			// InvalidCastException. A null value works for AgeTo, Picture and Name, although Name
			// then throws NullNotAllowedException. A null value for AgeFrom throws
			// NullReferenceException.
			switch (propertyName)
			{
				case "AgeGroupID":
					AgeGroupID = (Guid)value;
					break;

				case "Name":
					Name = (string)value;
					break;

				case "AgeFrom":
					AgeFrom = (int)value;
					break;

				case "AgeTo":
					AgeTo = (int?)value;
					break;

				case "Picture":
					Picture = (byte[])value;
					break;

				case "SequenceNumber":
					SequenceNumber = (byte)value;
					break;

				case "ObjectIsDeleted":
					ObjectIsDeleted = (bool)value;
					break;

				case "ObjectCreatedDateTime":
					ObjectCreatedDateTime = (DateTime)value;
					break;

				case "ObjectCreatedUserID":
					ObjectCreatedUserID = (Guid)value;
					break;

				case "ObjectChangedDateTime":
					ObjectChangedDateTime = (DateTime)value;
					break;

				case "ObjectChangedUserID":
					ObjectChangedUserID = (Guid)value;
					break;

				// Names that are not listed here are passed to the base class.
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}

	}
}
