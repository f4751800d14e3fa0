/*
 * Adds the swimming-specific layer over the endurance training module entity. The PersistToTable
 * attribute binds it to the TrainingModule table with the "Swimming" argument, and
 * TrainingModuleID is declared as the Guid primary key. Name-based property access routes that key
 * through the override, while most lifecycle members only pass through to the base. The PrimaryKey
 * setter and the TrainingModuleCommonID setter both write to TrainingModuleID. The two ways of
 * copying treat object state differently: the copy constructor keeps this object's own state,
 * while CopyFrom takes over the source's.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SwimmingBusinessObjects.Entities.Base
{
    [PersistToTable("Swimming", "TrainingModule", true)]
    [Serializable]
	public abstract class TrainingModuleEntityBase : BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.TrainingModuleEntity, System.ComponentModel.INotifyPropertyChanged
	{
		#region constructors
	
		public TrainingModuleEntityBase()
		{
		}

		public TrainingModuleEntityBase(Database database)
			: base(database)
		{

		}

		public TrainingModuleEntityBase(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{

		}

        public TrainingModuleEntityBase(BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.TrainingModuleEntity _trainingModule)
            : base(_trainingModule)
        {
            // _objectState is saved before base.CopyFrom and restored afterwards. Copying from an
            // existing module therefore leaves this new object in the state its construction set,
            // instead of taking the source's state.
            EObjectState currenState = _objectState;
            base.CopyFrom(_trainingModule);
            _objectState = currenState;

            // Each property is then assigned one by one, and the order matters. The
            // TrainingModuleCommonID assignment below goes through PrimaryKey into
            // TrainingModuleID, so it replaces the value written here with the source's
            // TrainingModuleCommonID.
            TrainingModuleID = _trainingModule.TrainingModuleID;
            TrainingModuleParentID = _trainingModule.TrainingModuleParentID;
            CategoryID = _trainingModule.CategoryID;
            Name = _trainingModule.Name;
            Picture = _trainingModule.Picture;
            TrainingModulePackageID = _trainingModule.TrainingModulePackageID;
            TrainingModuleCommonID = _trainingModule.TrainingModuleCommonID;
            CfgTableDefinitionID = _trainingModule.CfgTableDefinitionID;
            IsDiagnosticModule = _trainingModule.IsDiagnosticModule;
            IsCompetition = _trainingModule.IsCompetition;
            CompetitionID = _trainingModule.CompetitionID;
            Description = _trainingModule.Description;
            ObjectIsDeleted = _trainingModule.ObjectIsDeleted;
            ObjectCreatedDateTime = _trainingModule.ObjectCreatedDateTime;
            ObjectCreatedUserID = _trainingModule.ObjectCreatedUserID;
            ObjectChangedDateTime = _trainingModule.ObjectChangedDateTime;
            ObjectChangedUserID = _trainingModule.ObjectChangedUserID;
            IsChiefTrainer = _trainingModule.IsChiefTrainer;
            TrainingTypeID = _trainingModule.TrainingTypeID;
        }

		public TrainingModuleEntityBase(Database database, System.Guid trainingModuleID, System.Nullable<System.Guid> trainingModuleParentID, System.Guid categoryID, string name, byte[] picture, System.Nullable<System.Guid> trainingModulePackageID, System.Guid trainingModuleCommonID, System.Guid cfgTableDefinitionID, bool isDiagnosticModule, bool isCompetition, System.Nullable<System.Guid> competitionID, string description, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID, bool isChiefTrainer, System.Nullable<System.Guid> trainingTypeID)
			: base(database, trainingModuleID, trainingModuleParentID, categoryID, name, picture, trainingModulePackageID, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID)
		{

		}

		public TrainingModuleEntityBase(bool loadingFromDatabase, Database database, System.Guid trainingModuleID, System.Nullable<System.Guid> trainingModuleParentID, System.Guid categoryID, string name, byte[] picture, System.Nullable<System.Guid> trainingModulePackageID, System.Guid trainingModuleCommonID, System.Guid cfgTableDefinitionID, bool isDiagnosticModule, bool isCompetition, System.Nullable<System.Guid> competitionID, string description, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID, bool isChiefTrainer, System.Nullable<System.Guid> trainingTypeID)
			: base(loadingFromDatabase, database, trainingModuleID, trainingModuleParentID, categoryID, name, picture, trainingModulePackageID, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID)
		{

		}

		#endregion
    	
		#region general

        /// <summary>
        /// These overrides, like Save, SaveChilds, ResetAllLists and UndoChanges, only call the
        /// base and add no behaviour of their own.
        /// </summary>
        protected override void initializeNewObject()
        {
            base.initializeNewObject();
        }

        protected override void initialize()
        {
            base.initialize();
        }			
				
		#endregion

		#region PrimaryKey

        public override object PrimaryKey
        {
            get
            {
                return base.PrimaryKey;
            }
            set
            {
                // The (System.Guid) cast is an unboxing, not a conversion. A value of any other
                // type throws InvalidCastException, and null throws NullReferenceException.
                this.TrainingModuleID = (System.Guid)value;
            }
        }

        /// <summary>
        /// Overwritten to force Guid type
        /// </summary>
        [PrimaryKey(FieldLength = 0, Nullable = false)]
        public override Guid TrainingModuleID
        {
            get
            {
                return base.TrainingModuleID;
            }
            set
            {
                base.TrainingModuleID = value;
            }
        }

        /// <summary>
        /// This value is not stored separately; reads and writes go through PrimaryKey. Setting it
        /// sets TrainingModuleID, and reading it returns whatever base.PrimaryKey yields, cast to
        /// Guid.
        /// </summary>
        public override Guid TrainingModuleCommonID
        {
            get
            {
                return (Guid)PrimaryKey;
            }
            set
            {
                this.PrimaryKey = value;
            }
        }

		#endregion

		#region Save
	    protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
	        base.SaveChilds(delete, recursiveDelete);
        }

        public override void Save()
        {
            base.Save();
        }
		
		#endregion

		#region Lists
		
        public override void ResetAllLists()
        {
            base.ResetAllLists();
        }
		
		#endregion

		#region UndoChanges
		
		public override bool UndoChanges()
		{
			return base.UndoChanges();
		}
		
		#endregion		

		#region CopyFrom
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast runs before anything else. Passing an object that is not a
			// TrainingModuleEntityBase throws InvalidCastException before any field is copied.
			TrainingModuleEntityBase tm = (TrainingModuleEntityBase)abstractBusinessObject;

			base.CopyFrom(abstractBusinessObject);
			
			// Unlike the copy constructor, CopyFrom takes over the source's object state, so the
			// copy reports the same state as the source.
			this._objectState = tm._objectState;				
		}
		#endregion

        #region GetPropertyValue
        /// <summary>
        /// Only "TrainingModuleID" is answered here, so name-based reads of the key go through the
        /// Guid override. Every other name is passed on to the base.
        /// </summary>
        public override object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
                case "TrainingModuleID":
                    return this.TrainingModuleID;
                default:
                    return base.GetPropertyValue(propertyName);
            }
        }
        #endregion

        #region SetPropertyValue
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                // The same unboxing rule as in the PrimaryKey setter applies, so value must be a
                // boxed Guid.
                case "TrainingModuleID":
                    this.TrainingModuleID = (System.Guid)value;
                    break;
                default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }
        #endregion
	}
}
