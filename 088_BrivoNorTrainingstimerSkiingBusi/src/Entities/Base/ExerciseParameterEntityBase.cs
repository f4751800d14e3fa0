/*
 * Extends the endurance exercise parameter with skiing data: five nullable links to lookup
 * entities (distance, radius, ground, snow character, snow condition) and three nullable counts.
 * Each link has a foreign key ID property and a linked object property backed by a one-item cache
 * list that is created on first use. An object assigned to a linked property waits in its cache
 * until Save copies its ID into the foreign key, empties the cache and only then calls the base
 * Save. CopyFrom, GetPropertyValue and SetPropertyValue handle the eight skiing fields and pass
 * every other property to the base type.
 */
namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.Base
{
    using System;
    using BrivoNor.Businessobjects;
    using BrivoNor.Businessobjects.Attributes;
    using BrivoNor.Trainingstimer.BusinessObjects.Entities;
    using BrivoNor.Trainingstimer.SkiingBusinessObjects.DAC;
    using BrivoNor.Datenbank;
    using BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.Base;
    using BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities;
    
	/// <summary>
	/// Abstract, so only a derived entity is created; the persistence attribute names "Skiing" and
	/// "ExerciseParameter" as its storage target, while all endurance and common columns come from
	/// the inherited type.
	/// </summary>
	[Serializable]
	[PersistToTableAttribute("Skiing","ExerciseParameter",true)]
	public abstract class ExerciseParameterEntityBase : BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Foreign key values of the five links; null means no link, and the matching Obj getter
		/// then returns null unless its cache holds an object.
		/// </summary>
		private System.Nullable<System.Guid> _distanceID;
		private System.Nullable<System.Guid> _radiusID;
		private System.Nullable<System.Guid> _groundID;
		private System.Nullable<System.Guid> _snowCharacterID;
		private System.Nullable<System.Guid> _snowConditionID;
		/// <summary>
		/// Plain nullable values with no linked object behind them.
		/// </summary>
		private System.Nullable<int> _curves;
		private System.Nullable<int> _changeOverCount;
		private System.Nullable<int> _competionStanding;
		/// <summary>
		/// One cache list per link, left null until the matching private cache property first reads
		/// it; ResetAllLists uses that null to skip lists never touched.
		/// </summary>
		private BusinessObjectsList<DistanceEntity> _cacheDistanceObj = null;
		private BusinessObjectsList<GroundEntity> _cacheGroundObj = null;
		private BusinessObjectsList<RadiusEntity> _cacheRadiusObj = null;
		private BusinessObjectsList<SnowCharacterEntity> _cacheSnowCharacterObj = null;
		private BusinessObjectsList<SnowConditionEntity> _cacheSnowConditionObj = null;

		/// <summary>
		/// Leaves every skiing field at null; setup is done by the base constructors.
		/// </summary>
		public ExerciseParameterEntityBase()
            : base()
		{

		}

		public ExerciseParameterEntityBase(Database database)
            : base(database)
            {
            }

		public ExerciseParameterEntityBase(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
            {
            }

        /// <summary>
        /// Builds a skiing entity from an endurance entity, so it sets none of the eight
        /// skiing-specific fields itself.
        /// </summary>
        public ExerciseParameterEntityBase(BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity _exerciseParameter)
            : base((BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity)_exerciseParameter)
        {

            // Alle Listen :
                this._cacheDistanceObj = null; 
                this._cacheGroundObj = null; 
                this._cacheRadiusObj = null; 
                this._cacheSnowCharacterObj = null; 
                this._cacheSnowConditionObj = null; 

            // Alle nicht PrimaryKeys und FK-Objekten :
            BrivoNor.Businessobjects.EObjectState _objectState = this._objectState;
			// The object state is saved before this call and written back after it, so the new
			// object keeps its own state whatever base.CopyFrom does to it.
			base.CopyFrom(_exerciseParameter);
			this._objectState = _objectState;

                // Shared values are then assigned again through the public properties, one by one,
                // from the source entity.
                this.ExerciseParameterID =  _exerciseParameter.ExerciseParameterID ;
                this.HeartRateMin =  _exerciseParameter.HeartRateMin ;
                this.HeartRateMax =  _exerciseParameter.HeartRateMax ;
                this.HeartRateAvg =  _exerciseParameter.HeartRateAvg ;
                this.Lactate =  _exerciseParameter.Lactate ;
                this.Duration =  _exerciseParameter.Duration ;
                this.Series =  _exerciseParameter.Series ;
                this.Speed =  _exerciseParameter.Speed ;
                this.Power =  _exerciseParameter.Power ;
                this.Frequency =  _exerciseParameter.Frequency ;
                this.Distance =  _exerciseParameter.Distance ;
                this.Picture =  _exerciseParameter.Picture ;
                this.ExerciseID =  _exerciseParameter.ExerciseID ;
                this.TrainingModuleCommonID =  _exerciseParameter.TrainingModuleCommonID ;
                this.CfgTableDefinitionID =  _exerciseParameter.CfgTableDefinitionID ;
                this.IsTemplate =  _exerciseParameter.IsTemplate ;
                this.ExecutionID =  _exerciseParameter.ExecutionID ;
                this.MotorActivityID =  _exerciseParameter.MotorActivityID ;
                this.SubCategoryID =  _exerciseParameter.SubCategoryID ;
                this.ValueUnit =  _exerciseParameter.ValueUnit ;
                this.SequenceNr =  _exerciseParameter.SequenceNr ;
                this.ObjectIsDeleted =  _exerciseParameter.ObjectIsDeleted ;
                this.ObjectCreatedDateTime =  _exerciseParameter.ObjectCreatedDateTime ;
                this.ObjectCreatedUserID =  _exerciseParameter.ObjectCreatedUserID ;
                this.ObjectChangedDateTime =  _exerciseParameter.ObjectChangedDateTime ;
                this.ObjectChangedUserID =  _exerciseParameter.ObjectChangedUserID ;
        }

        /// <summary>
        /// Full-value constructor: shared values go to the base constructor, and the eight skiing
        /// values are written straight to the fields, bypassing the setters, so no change
        /// notification is raised for them.
        /// </summary>
        public ExerciseParameterEntityBase(Database database, System.Guid exerciseParameterID, System.Nullable<System.Guid> distanceID, System.Nullable<System.Guid> radiusID, System.Nullable<System.Guid> groundID, System.Nullable<System.Guid> snowCharacterID, System.Nullable<System.Guid> snowConditionID, System.Nullable<int> curves, System.Nullable<int> changeOverCount, System.Nullable<int> competionStanding, System.Nullable<int> heartRateMin, System.Nullable<int> heartRateMax, System.Nullable<int> heartRateAvg, System.Nullable<decimal> lactate, int duration, System.Nullable<int> series, System.Nullable<decimal> speed, System.Nullable<decimal> power, System.Nullable<decimal> frequency, System.Nullable<decimal> distance, byte[] picture, System.Guid exerciseID, System.Nullable<System.Guid> trainingModuleCommonID, System.Guid cfgTableDefinitionID, bool isTemplate, System.Nullable<System.Guid> executionID, System.Nullable<System.Guid> motorActivityID, System.Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
            : base(database, exerciseParameterID, heartRateMin, heartRateMax, heartRateAvg, lactate, duration, series, speed, power, frequency, distance, picture, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
            this._distanceID = distanceID;
            this._radiusID = radiusID;
            this._groundID = groundID;
            this._snowCharacterID = snowCharacterID;
            this._snowConditionID = snowConditionID;
            this._curves = curves;
            this._changeOverCount = changeOverCount;
            this._competionStanding = competionStanding;
		} 

        /// <summary>
        /// Same as the constructor above, with the loadingFromDatabase flag passed on to the base
        /// constructor.
        /// </summary>
        public ExerciseParameterEntityBase(bool loadingFromDatabase, Database database, System.Guid exerciseParameterID, System.Nullable<System.Guid> distanceID, System.Nullable<System.Guid> radiusID, System.Nullable<System.Guid> groundID, System.Nullable<System.Guid> snowCharacterID, System.Nullable<System.Guid> snowConditionID, System.Nullable<int> curves, System.Nullable<int> changeOverCount, System.Nullable<int> competionStanding, System.Nullable<int> heartRateMin, System.Nullable<int> heartRateMax, System.Nullable<int> heartRateAvg, System.Nullable<decimal> lactate, int duration, System.Nullable<int> series, System.Nullable<decimal> speed, System.Nullable<decimal> power, System.Nullable<decimal> frequency, System.Nullable<decimal> distance, byte[] picture, System.Guid exerciseID, System.Nullable<System.Guid> trainingModuleCommonID, System.Guid cfgTableDefinitionID, bool isTemplate, System.Nullable<System.Guid> executionID, System.Nullable<System.Guid> motorActivityID, System.Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
            : base(loadingFromDatabase, database, exerciseParameterID, heartRateMin, heartRateMax, heartRateAvg, lactate, duration, series, speed, power, frequency, distance, picture, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
            this._distanceID = distanceID;
            this._radiusID = radiusID;
            this._groundID = groundID;
            this._snowCharacterID = snowCharacterID;
            this._snowConditionID = snowConditionID;
            this._curves = curves;
            this._changeOverCount = changeOverCount;
            this._competionStanding = competionStanding;
		} 

		/// <summary>
		/// Both initialization overrides only call the base; they add no skiing defaults, so new
		/// objects start with all skiing fields null.
		/// </summary>
		protected override void initializeNewObject()
		{
			base.initializeNewObject();

		}

		protected override void initialize()
		{
            base.initialize();

		}

		//Properties

        /// <summary>
        /// Returns or sets the PrimaryKey of this object.
        /// </summary>
        public override Object PrimaryKey
        {
			get
			{
				return base.PrimaryKey;
			}
			// Casts to Guid, so a null value throws NullReferenceException and a value of another
			// type throws InvalidCastException.
			set
			{
                this.ExerciseParameterID = (System.Guid)value;
			}
        }
		/// <summary>
		/// Passes straight through to the base property; the attribute marks it as the non-nullable
		/// primary key column.
		/// </summary>
		[PrimaryKey( FieldLength=0, Nullable=false)]
		public override System.Guid ExerciseParameterID
        {
			get
			{
                return base.ExerciseParameterID;
			}
			set
			{
                base.ExerciseParameterID = value; 
			}
        }
		/// <summary>
		/// ForeignKeyObject names the DistanceObj property below, which resolves this ID to an
		/// entity.
		/// </summary>
		[Persist( FieldLength=0, Nullable=true, ForeignKeyObject="DistanceObj")]
		public virtual System.Nullable<System.Guid> DistanceID
        {
			get
			{
                return this._distanceID;
			}
			set
			{

                // Nullable comparison: null equals null, and a value never equals null. With
                // _distanceID null, assigning null raises nothing, while assigning any Guid stores
                // it and raises "DistanceID".
                if (value != this._distanceID)
				{
                    this._distanceID = value;
                    propertyChanged("DistanceID");
				}
			}
        }
		/// <summary>
		/// Foreign key of RadiusObj, with the same change-only notification as DistanceID.
		/// </summary>
		[Persist( FieldLength=0, Nullable=true, ForeignKeyObject="RadiusObj")]
		public virtual System.Nullable<System.Guid> RadiusID
        {
			get
			{
                return this._radiusID;
			}
			set
			{

                if (value != this._radiusID)
				{
                    this._radiusID = value;
                    propertyChanged("RadiusID");
				}
			}
        }
		/// <summary>
		/// Foreign key of GroundObj, with the same change-only notification as DistanceID.
		/// </summary>
		[Persist( FieldLength=0, Nullable=true, ForeignKeyObject="GroundObj")]
		public virtual System.Nullable<System.Guid> GroundID
        {
			get
			{
                return this._groundID;
			}
			set
			{

                if (value != this._groundID)
				{
                    this._groundID = value;
                    propertyChanged("GroundID");
				}
			}
        }
		/// <summary>
		/// Foreign key of SnowCharacterObj, with the same change-only notification as DistanceID.
		/// </summary>
		[Persist( FieldLength=0, Nullable=true, ForeignKeyObject="SnowCharacterObj")]
		public virtual System.Nullable<System.Guid> SnowCharacterID
        {
			get
			{
                return this._snowCharacterID;
			}
			set
			{

                if (value != this._snowCharacterID)
				{
                    this._snowCharacterID = value;
                    propertyChanged("SnowCharacterID");
				}
			}
        }
		/// <summary>
		/// Foreign key of SnowConditionObj, with the same change-only notification as DistanceID.
		/// </summary>
		[Persist( FieldLength=0, Nullable=true, ForeignKeyObject="SnowConditionObj")]
		public virtual System.Nullable<System.Guid> SnowConditionID
        {
			get
			{
                return this._snowConditionID;
			}
			set
			{

                if (value != this._snowConditionID)
				{
                    this._snowConditionID = value;
                    propertyChanged("SnowConditionID");
				}
			}
        }
		/// <summary>
		/// Nullable count with no foreign key; with _curves at 3, assigning 3 raises nothing,
		/// assigning 4 or null stores it and raises "Curves".
		/// </summary>
		[Persist( FieldLength=0, Nullable=true)]
		public virtual System.Nullable<int> Curves
        {
			get
			{
                return this._curves;
			}
			set
			{

                if (value != this._curves)
				{
                    this._curves = value;
                    propertyChanged("Curves");
				}
			}
        }
		/// <summary>
		/// Same change-only setter pattern as Curves.
		/// </summary>
		[Persist( FieldLength=0, Nullable=true)]
		public virtual System.Nullable<int> ChangeOverCount
        {
			get
			{
                return this._changeOverCount;
			}
			set
			{

                if (value != this._changeOverCount)
				{
                    this._changeOverCount = value;
                    propertyChanged("ChangeOverCount");
				}
			}
        }
		/// <summary>
		/// Same change-only setter pattern as Curves.
		/// </summary>
		[Persist( FieldLength=0, Nullable=true)]
		public virtual System.Nullable<int> CompetionStanding
        {
			get
			{
                return this._competionStanding;
			}
			set
			{

                if (value != this._competionStanding)
				{
                    this._competionStanding = value;
                    propertyChanged("CompetionStanding");
				}
			}
        }

        /// <summary>
        /// Linked distance entity: an object assigned here takes precedence over DistanceID until
        /// Save or a cache clear empties the cache.
        /// </summary>
        [LinkedObjectProperty(typeof(DistanceEntity), "ExerciseParameterLstObj")]
		public virtual DistanceEntity DistanceObj
		{
			get
			{
				// A cached object wins even when DistanceID points elsewhere, because the ID is
				// only synced from the cache during Save.
				if (cacheDistanceObj.Count > 0) return cacheDistanceObj[0];

                if (! DistanceID.HasValue) return null;
				// The looked-up entity is returned but not put into the cache, so every read with
				// an empty cache and a set ID asks DistanceDAC again.
				return DistanceDAC.Instance.FindByPrimaryKey(this.Database, DistanceID.Value);
			}
			set
			{
				// Null removes the link completely: both the foreign key and any pending cached
				// object are cleared.
				if (value == null)
				{
					DistanceID = null;
					cacheDistanceObj.Clear();

				}
				else
				{
					// A non-null object replaces the cache content but leaves DistanceID
					// unchanged; e.g. assigning entity E with ID X while DistanceID is Y leaves
					// DistanceID at Y until Save copies X.
					cacheDistanceObj.Clear();
					cacheDistanceObj.Add(value);
				}
			}
        }

        /// <summary>
        /// Same cache-then-lookup and pending-assignment pattern as DistanceObj, keyed by GroundID.
        /// </summary>
        [LinkedObjectProperty(typeof(GroundEntity), "ExerciseParameterLstObj")]
		public virtual GroundEntity GroundObj
		{
			get
			{
				if (cacheGroundObj.Count > 0) return cacheGroundObj[0];

                if (! GroundID.HasValue) return null;
				return GroundDAC.Instance.FindByPrimaryKey(this.Database, GroundID.Value);
			}
			set
			{
				if (value == null)
				{
					GroundID = null;
					cacheGroundObj.Clear();

				}
				else
				{
					cacheGroundObj.Clear();
					cacheGroundObj.Add(value);
				}
			}
        }

        /// <summary>
        /// Same cache-then-lookup and pending-assignment pattern as DistanceObj, keyed by RadiusID.
        /// </summary>
        [LinkedObjectProperty(typeof(RadiusEntity), "ExerciseParameterLstObj")]
		public virtual RadiusEntity RadiusObj
		{
			get
			{
				if (cacheRadiusObj.Count > 0) return cacheRadiusObj[0];

                if (! RadiusID.HasValue) return null;
				return RadiusDAC.Instance.FindByPrimaryKey(this.Database, RadiusID.Value);
			}
			set
			{
				if (value == null)
				{
					RadiusID = null;
					cacheRadiusObj.Clear();

				}
				else
				{
					cacheRadiusObj.Clear();
					cacheRadiusObj.Add(value);
				}
			}
        }

        /// <summary>
        /// Same cache-then-lookup and pending-assignment pattern as DistanceObj, keyed by
        /// SnowCharacterID.
        /// </summary>
        [LinkedObjectProperty(typeof(SnowCharacterEntity), "ExerciseParameterLstObj")]
		public virtual SnowCharacterEntity SnowCharacterObj
		{
			get
			{
				if (cacheSnowCharacterObj.Count > 0) return cacheSnowCharacterObj[0];

                if (! SnowCharacterID.HasValue) return null;
				return SnowCharacterDAC.Instance.FindByPrimaryKey(this.Database, SnowCharacterID.Value);
			}
			set
			{
				if (value == null)
				{
					SnowCharacterID = null;
					cacheSnowCharacterObj.Clear();

				}
				else
				{
					cacheSnowCharacterObj.Clear();
					cacheSnowCharacterObj.Add(value);
				}
			}
        }

        /// <summary>
        /// Same cache-then-lookup and pending-assignment pattern as DistanceObj, keyed by
        /// SnowConditionID.
        /// </summary>
        [LinkedObjectProperty(typeof(SnowConditionEntity), "ExerciseParameterLstObj")]
		public virtual SnowConditionEntity SnowConditionObj
		{
			get
			{
				if (cacheSnowConditionObj.Count > 0) return cacheSnowConditionObj[0];

                if (! SnowConditionID.HasValue) return null;
				return SnowConditionDAC.Instance.FindByPrimaryKey(this.Database, SnowConditionID.Value);
			}
			set
			{
				if (value == null)
				{
					SnowConditionID = null;
					cacheSnowConditionObj.Clear();

				}
				else
				{
					cacheSnowConditionObj.Clear();
					cacheSnowConditionObj.Add(value);
				}
			}
        }


        /// <summary>
        /// Creates the list on first access with this entity passed as its owner; reading it
        /// therefore never returns null.
        /// </summary>
        private BusinessObjectsList<DistanceEntity> cacheDistanceObj
        {
			get
			{
				if (_cacheDistanceObj == null) _cacheDistanceObj = new BusinessObjectsList<DistanceEntity>(this);
				return _cacheDistanceObj;
			}
		}

		/// <summary>
		/// Drops a pending DistanceObj assignment without touching DistanceID, and marks the list
		/// as not loaded.
		/// </summary>
		public void ClearCacheDistanceObj()
		{
			this.cacheDistanceObj.Clear();
            this.cacheDistanceObj.IsLoaded = false;
		}


        /// <summary>
        /// Lazily created cache for GroundObj, as for the distance cache.
        /// </summary>
        private BusinessObjectsList<GroundEntity> cacheGroundObj
        {
			get
			{
				if (_cacheGroundObj == null) _cacheGroundObj = new BusinessObjectsList<GroundEntity>(this);
				return _cacheGroundObj;
			}
		}

		/// <summary>
		/// Drops a pending GroundObj assignment without touching GroundID.
		/// </summary>
		public void ClearCacheGroundObj()
		{
			this.cacheGroundObj.Clear();
            this.cacheGroundObj.IsLoaded = false;
		}


        /// <summary>
        /// Lazily created cache for RadiusObj, as for the distance cache.
        /// </summary>
        private BusinessObjectsList<RadiusEntity> cacheRadiusObj
        {
			get
			{
				if (_cacheRadiusObj == null) _cacheRadiusObj = new BusinessObjectsList<RadiusEntity>(this);
				return _cacheRadiusObj;
			}
		}

		/// <summary>
		/// Drops a pending RadiusObj assignment without touching RadiusID.
		/// </summary>
		public void ClearCacheRadiusObj()
		{
			this.cacheRadiusObj.Clear();
            this.cacheRadiusObj.IsLoaded = false;
		}


        /// <summary>
        /// Lazily created cache for SnowCharacterObj, as for the distance cache.
        /// </summary>
        private BusinessObjectsList<SnowCharacterEntity> cacheSnowCharacterObj
        {
			get
			{
				if (_cacheSnowCharacterObj == null) _cacheSnowCharacterObj = new BusinessObjectsList<SnowCharacterEntity>(this);
				return _cacheSnowCharacterObj;
			}
		}

		/// <summary>
		/// Drops a pending SnowCharacterObj assignment without touching SnowCharacterID.
		/// </summary>
		public void ClearCacheSnowCharacterObj()
		{
			this.cacheSnowCharacterObj.Clear();
            this.cacheSnowCharacterObj.IsLoaded = false;
		}


        /// <summary>
        /// Lazily created cache for SnowConditionObj, as for the distance cache.
        /// </summary>
        private BusinessObjectsList<SnowConditionEntity> cacheSnowConditionObj
        {
			get
			{
				if (_cacheSnowConditionObj == null) _cacheSnowConditionObj = new BusinessObjectsList<SnowConditionEntity>(this);
				return _cacheSnowConditionObj;
			}
		}

		/// <summary>
		/// Drops a pending SnowConditionObj assignment without touching SnowConditionID.
		/// </summary>
		public void ClearCacheSnowConditionObj()
		{
			this.cacheSnowConditionObj.Clear();
            this.cacheSnowConditionObj.IsLoaded = false;
		}





		/// <summary>
		/// Adds no child saving of its own; the linked lookup entities are only referenced by ID
		/// and are not saved from here.
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
            base.SaveChilds(delete, recursiveDelete);

		}

        /// <summary>
        /// For each link, copies the ID of a pending cached object into the foreign key before the
        /// base Save runs, so the stored row holds the new IDs.
        /// </summary>
        public override void Save()
		{
            // set FK id when parent is saved
            foreach (DistanceEntity _entity in cacheDistanceObj.WorkList.ToArray())
            {
                // ToArray takes a snapshot, so the loop runs over a fixed copy even if the ID
                // setter's notification changes the list; with several entries, the last one's ID
                // is kept.
                this.DistanceID = _entity.DistanceID; 
            }
            if (!OnlyValidating)
            {
                // Skipped while only validating, so a validation pass keeps the pending object;
                // otherwise the cache is emptied and the next DistanceObj read looks the entity up
                // by the new ID.
                cacheDistanceObj.ClearComplete();
                cacheDistanceObj.IsLoaded = false;
                propertyChanged("DistanceObj", false);
            }
            // set FK id when parent is saved
            foreach (GroundEntity _entity in cacheGroundObj.WorkList.ToArray())
            {
                // Same ID copy as for distance, for the ground link.
                this.GroundID = _entity.GroundID; 
            }
            if (!OnlyValidating)
            {
                cacheGroundObj.ClearComplete();
                cacheGroundObj.IsLoaded = false;
                propertyChanged("GroundObj", false);
            }
            // set FK id when parent is saved
            foreach (RadiusEntity _entity in cacheRadiusObj.WorkList.ToArray())
            {
                // Same ID copy as for distance, for the radius link.
                this.RadiusID = _entity.RadiusID; 
            }
            if (!OnlyValidating)
            {
                cacheRadiusObj.ClearComplete();
                cacheRadiusObj.IsLoaded = false;
                propertyChanged("RadiusObj", false);
            }
            // set FK id when parent is saved
            foreach (SnowCharacterEntity _entity in cacheSnowCharacterObj.WorkList.ToArray())
            {
                // Same ID copy as for distance, for the snow character link.
                this.SnowCharacterID = _entity.SnowCharacterID; 
            }
            if (!OnlyValidating)
            {
                cacheSnowCharacterObj.ClearComplete();
                cacheSnowCharacterObj.IsLoaded = false;
                propertyChanged("SnowCharacterObj", false);
            }
            // set FK id when parent is saved
            foreach (SnowConditionEntity _entity in cacheSnowConditionObj.WorkList.ToArray())
            {
                // Same ID copy as for distance, for the snow condition link.
                this.SnowConditionID = _entity.SnowConditionID; 
            }
            if (!OnlyValidating)
            {
                cacheSnowConditionObj.ClearComplete();
                cacheSnowConditionObj.IsLoaded = false;
                propertyChanged("SnowConditionObj", false);
            }

            // Called last so the five foreign keys set above are already in place when the base
            // saves.
            base.Save();

		}
        /// <summary>
        /// Clears all lists, if nothing is added or deleted
        /// </summary>
        public override void ResetAllLists()
        {

            // Checks the backing fields rather than the properties, so lists never used are not
            // created just to be reset.
            if (this._cacheDistanceObj != null)
            {
                this.cacheDistanceObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (this._cacheGroundObj != null)
            {
                this.cacheGroundObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (this._cacheRadiusObj != null)
            {
                this.cacheRadiusObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (this._cacheSnowCharacterObj != null)
            {
                this.cacheSnowCharacterObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (this._cacheSnowConditionObj != null)
            {
                this.cacheSnowConditionObj.ClearIfNothingIsAddedOrDeleted();
            }
            base.ResetAllLists();
        }


        /// <summary>
        /// Reads the caches through the properties, which creates any missing list, then empties
        /// each one and marks it not loaded so pending assignments are dropped before the base
        /// undoes the rest.
        /// </summary>
        public override bool UndoChanges()
        {
    		cacheDistanceObj.ClearComplete();
    		cacheDistanceObj.IsLoaded = false;
    		
    		cacheGroundObj.ClearComplete();
    		cacheGroundObj.IsLoaded = false;
    		
    		cacheRadiusObj.ClearComplete();
    		cacheRadiusObj.IsLoaded = false;
    		
    		cacheSnowCharacterObj.ClearComplete();
    		cacheSnowCharacterObj.IsLoaded = false;
    		
    		cacheSnowConditionObj.ClearComplete();
    		cacheSnowConditionObj.IsLoaded = false;
    		            // Returns the base result unchanged; this override adds no condition of
    		            // its own.
    		            return base.UndoChanges();
        }

        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // Casts the argument, so any object that is not an ExerciseParameterEntityBase throws
            // InvalidCastException; the cache lists are not copied.
            ExerciseParameterEntityBase _exerciseParameter = (ExerciseParameterEntityBase)abstractBusinessObject;

            // Skiing fields are written directly, bypassing the setters, so no change notification
            // is raised for them.
            this._distanceID = _exerciseParameter._distanceID;
            this._radiusID = _exerciseParameter._radiusID;
            this._groundID = _exerciseParameter._groundID;
            this._snowCharacterID = _exerciseParameter._snowCharacterID;
            this._snowConditionID = _exerciseParameter._snowConditionID;
            this._curves = _exerciseParameter._curves;
            this._changeOverCount = _exerciseParameter._changeOverCount;
            this._competionStanding = _exerciseParameter._competionStanding;
			base.CopyFrom(abstractBusinessObject);
			// After the base copy, the source's object state is taken over as well, unlike the
			// copy constructor, which keeps its own.
			this._objectState = _exerciseParameter._objectState;
		}
			
		/// <summary>
		/// Returns the value of the corresponding property by name
		/// </summary>
		/// <param name="propertyName">The name of this object's entity's property</param>
        public override Object GetPropertyValue(String propertyName)
        {
            // Handles the eight skiing columns and five linked objects by name; names are
            // case-sensitive.
            switch (propertyName)

            {
                case "ExerciseParameterID":
                    return this.ExerciseParameterID;
                case "DistanceID":
                    return this.DistanceID;
                case "RadiusID":
                    return this.RadiusID;
                case "GroundID":
                    return this.GroundID;
                case "SnowCharacterID":
                    return this.SnowCharacterID;
                case "SnowConditionID":
                    return this.SnowConditionID;
                case "Curves":
                    return this.Curves;
                case "ChangeOverCount":
                    return this.ChangeOverCount;
                case "CompetionStanding":
                    return this.CompetionStanding;

                // These go through the getters, so an empty cache with a set ID triggers a lookup
                // through the DAC on each call.
                case "DistanceObj":
                    return this.DistanceObj;
                case "GroundObj":
                    return this.GroundObj;
                case "RadiusObj":
                    return this.RadiusObj;
                case "SnowCharacterObj":
                    return this.SnowCharacterObj;
                case "SnowConditionObj":
                    return this.SnowConditionObj;

                // Any other name, including every endurance and common column, is resolved by the
                // base type.
                default:
					return base.GetPropertyValue(propertyName);
            }
        }

		/// <summary>
		/// Sets the value of the corresponding property by name
		/// </summary>
		/// <param name="propertyName">The name of this object's entity's property</param>
		/// <param name="value">The new value of the corresponding property</param>
        public override void SetPropertyValue(String propertyName, Object value)
        {
            // Only columns are settable by name here; the linked objects such as "DistanceObj"
            // fall through to the base type.
            switch (propertyName)
            {
                    case "ExerciseParameterID":
                        // A null value throws NullReferenceException, and a value of any other
                        // type throws InvalidCastException.
                        this.ExerciseParameterID = (System.Guid)value;
                        break;
                    case "DistanceID":
                        // Accepts null or a boxed Guid; a value of any other type throws
                        // InvalidCastException.
                        this.DistanceID = (System.Nullable<System.Guid>)value;
                        break;
                    case "RadiusID":
                        this.RadiusID = (System.Nullable<System.Guid>)value;
                        break;
                    case "GroundID":
                        this.GroundID = (System.Nullable<System.Guid>)value;
                        break;
                    case "SnowCharacterID":
                        this.SnowCharacterID = (System.Nullable<System.Guid>)value;
                        break;
                    case "SnowConditionID":
                        this.SnowConditionID = (System.Nullable<System.Guid>)value;
                        break;
                    case "Curves":
                        // Accepts null or a boxed int; a boxed long or short throws
                        // InvalidCastException, since unboxing needs the exact type.
                        this.Curves = (System.Nullable<System.Int32>)value;
                        break;
                    case "ChangeOverCount":
                        this.ChangeOverCount = (System.Nullable<System.Int32>)value;
                        break;
                    case "CompetionStanding":
                        this.CompetionStanding = (System.Nullable<System.Int32>)value;
                        break;

                // Unhandled names are passed to the base type.
                default:
					 base.SetPropertyValue(propertyName, value);
                     break;
            }
        }
	}
}
