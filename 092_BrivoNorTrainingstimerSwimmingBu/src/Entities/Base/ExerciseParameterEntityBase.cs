using System;
using System.Data.Common;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
namespace BrivoNor.Trainingstimer.SwimmingBusinessObjects.Entities.Base
{
	/// <summary>
	/// This file is the abstract class the entity Swimming.ExerciseParameter.
	/// It's recommend to modify file ExerciseParameterEntity!!!
	/// </summary>
	[PersistToTableAttribute("Swimming", "ExerciseParameter", true)]
	[Serializable]
	public abstract class ExerciseParameterEntityBase : BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity, INotifyPropertyChanged {
#region Attributes
		private int _pause;
		private BusinessObjectsList<BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity> _cacheExerciseParameterObj;

#endregion
		
#region Properties
		/// <summary>
		/// The primary key of the exercise parameter, which also references ExerciseParameterObj. 
		/// </summary>
		[PrimaryKeyAttribute(FieldLength = 0,Nullable = false,ForeignKeyObject = "ExerciseParameterObj")]
		public override System.Guid ExerciseParameterID {
			get {
				return base.ExerciseParameterID;
			} set {
				base.ExerciseParameterID = value;
			}
		}

		/// <summary>
		/// The pause of the exercise. 
		/// </summary>
		[PersistAttribute(FieldLength = 0,Nullable = false)]
		public virtual int Pause {
			get {
				return _pause;
			} set {
				// The change events fire only on a real change. Setting the same value again
				// raises neither the before event nor the after event.
				if (value != _pause) {
					// The before-change event is raised while _pause still holds the old value,
					// and the after-change event is raised once the new value is stored.
					raiseBeforePropertyChanged("Pause");
					_pause = value;
					propertyChanged("Pause");
				}
			}
		}

		/// <summary>
		/// This property implements the 1:1 relation to the class BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity.
		/// </summary>
		[LinkedObjectPropertyAttribute(typeof(BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity), "ExerciseParameterObj1" )]
		public virtual BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity ExerciseParameterObj {
			get {
				// A cached object is returned only while the cache holds one. Otherwise every get
				// does a fresh database lookup by ExerciseParameterID, and that result is never
				// cached here.
				if (cacheExerciseParameterObj.Count > 0) {
					return cacheExerciseParameterObj [0];
				}
				else {
					// The lookup uses the current ExerciseParameterID, so changing that key
					// changes which endurance record is returned.
					return BrivoNor.Trainingstimer.EnduranceBusinessObjects.DAC.ExerciseParameterDAC.Instance.FindByPrimaryKey(Database, ExerciseParameterID);
				}
			} set {
				// Null is refused, because the link is required and its key column is not
				// nullable.
				if (value == null) {
					throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"],"ExerciseParameterID"));
				} 
				// Clearing before the add keeps at most one entry in the cache, as a 1:1 relation
				// needs.
				cacheExerciseParameterObj.Clear();
				cacheExerciseParameterObj.Add(value);
			}
		}
		/// <summary>
		/// The cache is created lazily on first use and is owned by this object, which is passed to
		/// the list's constructor.
		/// </summary>
		private BusinessObjectsList<BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity>  cacheExerciseParameterObj {
			get {
				if(_cacheExerciseParameterObj == null)
				{
					_cacheExerciseParameterObj = new BusinessObjectsList<BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity>(this);
				}
				return _cacheExerciseParameterObj ;
			}
		}
		/// <summary>
		/// With this method you can clear the cache from the property <see cref="ExerciseParameterObj"/>. 
		/// </summary>
		public void ClearCacheExerciseParameterObj() {
			// IsLoaded is reset along with clearing, so the list counts as not yet loaded. The
			// next get of ExerciseParameterObj then reads from the database.
			cacheExerciseParameterObj.Clear();
			cacheExerciseParameterObj.IsLoaded = false;
		}
#endregion
		
#region Methods
		protected override void initializeNewObject() {
			base.initializeNewObject();
		}
		
		protected override void initialize() {
			base.initialize();
		}
		
		/// <summary>
		/// PrimaryKey is set through ExerciseParameterID, which keeps it in step with the key
		/// shared with the endurance record. Setting a value that is not a Guid throws
		/// InvalidCastException.
		/// </summary>
		public override object PrimaryKey {
			get {
				return base.PrimaryKey;
			} set {
				ExerciseParameterID = ((System.Guid)(value));
			}
		}
		
		/// <summary>
		/// Default constructor of a business object. 
		/// </summary>
		public ExerciseParameterEntityBase() 
				: base() {
		}
		
		/// <summary>
		/// Constructor of the business object with the necessary datbase. 
		/// </summary>
		/// <param name="database"> is a database on which this object work on. </param>
		public ExerciseParameterEntityBase(global::BrivoNor.Datenbank.Database database) 
				: base(database) {
		}
		
		/// <summary>
		/// This constructor load the object from the database or creates a new one. 
		/// </summary>
		/// <param name="loadingFromDatabase"> If set to CONSTANT_LoadFromDatabase load the business object from
		/// the database. If set to CONSTANT_CreateNewObject, the constructor creates a new one. </param>
		/// <param name="database"> is a database on which this object work on. </param>
		public ExerciseParameterEntityBase(bool loadingFromDatabase, global::BrivoNor.Datenbank.Database database) 
				: base(loadingFromDatabase, database) {
		}
		
		/// <summary>
		/// This constructor creates a new objects with the given properties.
		/// </summary>
		/// <param name="database"> is a database on which this object work on. </param>
		/// <param name="exerciseParameterID"></param>
		/// <param name="pause"></param>
		/// <param name="heartRateMin"></param>
		/// <param name="heartRateMax"></param>
		/// <param name="heartRateAvg"></param>
		/// <param name="lactate"></param>
		/// <param name="duration"></param>
		/// <param name="series"></param>
		/// <param name="speed"></param>
		/// <param name="power"></param>
		/// <param name="frequency"></param>
		/// <param name="distance"></param>
		/// <param name="picture"></param>
		/// <param name="exerciseID"></param>
		/// <param name="trainingModuleCommonID"></param>
		/// <param name="cfgTableDefinitionID"></param>
		/// <param name="isTemplate"></param>
		/// <param name="executionID"></param>
		/// <param name="motorActivityID"></param>
		/// <param name="subCategoryID"></param>
		/// <param name="valueUnit"></param>
		/// <param name="sequenceNr"></param>
		/// <param name="objectIsDeleted"></param>
		/// <param name="objectCreatedDateTime"></param>
		/// <param name="objectCreatedUserID"></param>
		/// <param name="objectChangedDateTime"></param>
		/// <param name="objectChangedUserID"></param>
		public ExerciseParameterEntityBase(global::BrivoNor.Datenbank.Database database,System.Guid exerciseParameterID, int pause, global::System.Nullable<int> heartRateMin, global::System.Nullable<int> heartRateMax, global::System.Nullable<int> heartRateAvg, global::System.Nullable<decimal> lactate, int duration, global::System.Nullable<int> series, global::System.Nullable<decimal> speed, global::System.Nullable<decimal> power, global::System.Nullable<decimal> frequency, global::System.Nullable<decimal> distance, byte[] picture, System.Guid exerciseID, global::System.Nullable<System.Guid> trainingModuleCommonID, System.Guid cfgTableDefinitionID, bool isTemplate, global::System.Nullable<System.Guid> executionID, global::System.Nullable<System.Guid> motorActivityID, System.Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) 
				: base(database, exerciseParameterID, heartRateMin, heartRateMax, heartRateAvg, lactate, duration, series, speed, power, frequency, distance, picture, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) {
			// Pause is not passed on to the endurance base constructor, so it is stored here.
			_pause = pause;
		}
		
		/// <summary>
		/// Constructor of the class.
		/// </summary>
		/// <param name="loadingFromDatabase"> If set to CONSTANT_LoadFromDatabase load the business object from
		/// the database. If set to CONSTANT_CreateNewObject, the constructor creates a new one. </param>
		/// <param name="database"> is a database on which this object work on. </param>
		/// <param name="exerciseParameterID"></param>
		/// <param name="pause"></param>
		/// <param name="heartRateMin"></param>
		/// <param name="heartRateMax"></param>
		/// <param name="heartRateAvg"></param>
		/// <param name="lactate"></param>
		/// <param name="duration"></param>
		/// <param name="series"></param>
		/// <param name="speed"></param>
		/// <param name="power"></param>
		/// <param name="frequency"></param>
		/// <param name="distance"></param>
		/// <param name="picture"></param>
		/// <param name="exerciseID"></param>
		/// <param name="trainingModuleCommonID"></param>
		/// <param name="cfgTableDefinitionID"></param>
		/// <param name="isTemplate"></param>
		/// <param name="executionID"></param>
		/// <param name="motorActivityID"></param>
		/// <param name="subCategoryID"></param>
		/// <param name="valueUnit"></param>
		/// <param name="sequenceNr"></param>
		/// <param name="objectIsDeleted"></param>
		/// <param name="objectCreatedDateTime"></param>
		/// <param name="objectCreatedUserID"></param>
		/// <param name="objectChangedDateTime"></param>
		/// <param name="objectChangedUserID"></param>
		public ExerciseParameterEntityBase(bool loadingFromDatabase, global::BrivoNor.Datenbank.Database database,System.Guid exerciseParameterID, int pause, global::System.Nullable<int> heartRateMin, global::System.Nullable<int> heartRateMax, global::System.Nullable<int> heartRateAvg, global::System.Nullable<decimal> lactate, int duration, global::System.Nullable<int> series, global::System.Nullable<decimal> speed, global::System.Nullable<decimal> power, global::System.Nullable<decimal> frequency, global::System.Nullable<decimal> distance, byte[] picture, System.Guid exerciseID, global::System.Nullable<System.Guid> trainingModuleCommonID, System.Guid cfgTableDefinitionID, bool isTemplate, global::System.Nullable<System.Guid> executionID, global::System.Nullable<System.Guid> motorActivityID, System.Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) 
				: base(loadingFromDatabase, database, exerciseParameterID, heartRateMin, heartRateMax, heartRateAvg, lactate, duration, series, speed, power, frequency, distance, picture, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) {
			// As in the other full constructor, pause is stored here because the base constructor
			// does not take it.
			_pause = pause;
		}
		
		/// <summary>
		/// Constructor of the class. This construcor is necessary for the copy mechanismn in the constructor of inheritance classes.
		/// </summary>
		/// <param name="_exerciseParameter"> is the object which will be copied into this one. </param>
		public ExerciseParameterEntityBase(global::BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity _exerciseParameter) 
				: base((global::BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity) _exerciseParameter) {
			// The copy constructor must keep the object state it got from the base constructor.
			// CopyFrom also copies the source's state, so the state is saved before the call and
			// put back after it.
			EObjectState state = _objectState;
			base.CopyFrom(_exerciseParameter);
			_objectState = state;
			// These assignments go through the property setters, unlike the direct field copy done
			// by CopyFrom. Pause is not copied here, so it keeps its default value of 0.
			ExerciseParameterID = _exerciseParameter.ExerciseParameterID;
			HeartRateMin = _exerciseParameter.HeartRateMin;
			HeartRateMax = _exerciseParameter.HeartRateMax;
			HeartRateAvg = _exerciseParameter.HeartRateAvg;
			Lactate = _exerciseParameter.Lactate;
			Duration = _exerciseParameter.Duration;
			Series = _exerciseParameter.Series;
			Speed = _exerciseParameter.Speed;
			Power = _exerciseParameter.Power;
			Frequency = _exerciseParameter.Frequency;
			Distance = _exerciseParameter.Distance;
			Picture = _exerciseParameter.Picture;
			ExerciseID = _exerciseParameter.ExerciseID;
			TrainingModuleCommonID = _exerciseParameter.TrainingModuleCommonID;
			CfgTableDefinitionID = _exerciseParameter.CfgTableDefinitionID;
			IsTemplate = _exerciseParameter.IsTemplate;
			ExecutionID = _exerciseParameter.ExecutionID;
			MotorActivityID = _exerciseParameter.MotorActivityID;
			SubCategoryID = _exerciseParameter.SubCategoryID;
			ValueUnit = _exerciseParameter.ValueUnit;
			SequenceNr = _exerciseParameter.SequenceNr;
			ObjectIsDeleted = _exerciseParameter.ObjectIsDeleted;
			ObjectCreatedDateTime = _exerciseParameter.ObjectCreatedDateTime;
			ObjectCreatedUserID = _exerciseParameter.ObjectCreatedUserID;
			ObjectChangedDateTime = _exerciseParameter.ObjectChangedDateTime;
			ObjectChangedUserID = _exerciseParameter.ObjectChangedUserID;
		}
		
		protected override void SaveChilds(bool delete, bool recursiveDelete) {
			base.SaveChilds(delete, recursiveDelete);
		}
		
		/// <summary>
		/// Any endurance record held in the cache lends its ExerciseParameterID to this object
		/// before saving. This keeps the 1:1 key equal to the linked record's key. If more than one
		/// entry is present, the last one wins.
		/// </summary>
		public override void Save()
		{
			BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity[] currentChildsToCheck = cacheExerciseParameterObj.WorkList.ToArray();
			foreach(BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity currentChild in currentChildsToCheck) {
				ExerciseParameterID = currentChild.ExerciseParameterID;
			}
			// The cache is only emptied on a real save. It stays filled during a validation-only
			// pass, so a later real save can still copy the key.
			if (!OnlyValidating) {
				cacheExerciseParameterObj.ClearComplete();
				cacheExerciseParameterObj.IsLoaded = false;
				propertyChanged("ExerciseParameterObj", false);
			}
			// The base save runs last, so the key that is written is the one taken from the cached
			// object.
			base.Save();
		}
		
		public override void ResetAllLists(){
			// The backing field is checked instead of the property, so no empty cache is created
			// just to be reset.
			if (_cacheExerciseParameterObj != null) {
				// The cache is only cleared when it holds no pending adds or deletes, so an
				// unsaved assignment survives a reset.
				cacheExerciseParameterObj.ClearIfNothingIsAddedOrDeleted();
			}
			base.ResetAllLists();
		}
		
		/// <summary>
		/// With the function UndoChanges all changes made in the objects and his children sice last saving will be reverted.
		/// </summary>
		public override bool UndoChanges()
		{
			// The cache is cleared before the base undo, so the next get of ExerciseParameterObj
			// reloads from the database.
			cacheExerciseParameterObj.ClearComplete();
			cacheExerciseParameterObj.IsLoaded = false;
			return base.UndoChanges();
		}
		
		/// <summary>
		/// Copy the information from the given spezific business object. 
		/// </summary>
		/// <param name="abstractBusinessObject"> is the objet from which will be copied. </param>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException if the source is not an
			// ExerciseParameterEntityBase, so only swimming parameter objects can be copied in.
			ExerciseParameterEntityBase source = ((ExerciseParameterEntityBase) (abstractBusinessObject));
			_pause = source._pause;
			base.CopyFrom(abstractBusinessObject);
			// The state is taken from the source after the base copy, so the source's state is
			// what finally holds.
			_objectState = source._objectState;
		}
		
		/// <summary>
		/// Names not handled here go to the base class. This lets callers reach the shared
		/// endurance values by name.
		/// </summary>
		public override object GetPropertyValue(string propertyName){
			switch (propertyName) {
				case "ExerciseParameterID":
					return ExerciseParameterID;
				case "Pause":
					return Pause;
				case "ExerciseParameterObj":
					return ExerciseParameterObj;
				default:
				return base.GetPropertyValue(propertyName);
			}
		}
		
		/// <summary>
		/// ExerciseParameterObj cannot be set by name. It falls through to the base class, so it
		/// must be set through its property. A wrong value type throws InvalidCastException when it
		/// is cast.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value){
			switch (propertyName) {
				case "ExerciseParameterID":
					ExerciseParameterID = ((System.Guid) (value));
					break;
				case "Pause":
					Pause = ((int) (value));
					break;
				default:
				base.SetPropertyValue(propertyName, value);
				break;
			}
		}
#endregion
	}
}
