/*
 * Specialises the shared training-module entity for the Power.TrainingModule mapping without
 * declaring any column of its own. The key is coupled across properties: PrimaryKey's setter
 * writes TrainingModuleID, and TrainingModuleCommonID reads base.PrimaryKey and writes through
 * PrimaryKey. Setting the common ID therefore changes TrainingModuleID as well, which makes the
 * order of assignments in the copying constructor decide which ID is kept. CopyFrom,
 * GetPropertyValue and SetPropertyValue add only the key handling and the object-state copy, and
 * the save and undo overrides go straight to the base class.
 */
using System;
using System.ComponentModel;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Attributes;

namespace BrivoNor.Trainingstimer.PowerBusinessObjects.Entities.Base
{
	/// <summary>
	/// Klassifikation zur Baseklasse für Persistenz: Power.TrainingModule
	/// <para>Diese Klasse bitte nicht verändern.</para>
	/// </summary>
	[Serializable()]
	[PersistToTable("Power", "TrainingModule", true)]
	public abstract class TrainingModuleEntityBase : BrivoNor.Trainingstimer.BusinessObjects.Entities.TrainingModuleEntity, INotifyPropertyChanged
	{

		#region Variables

		#endregion

		#region Constructors

		public TrainingModuleEntityBase() : base() {}
		public TrainingModuleEntityBase(Database database) : base(database){}
		public TrainingModuleEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) {}
		/// <summary>
		/// Copies from a plain shared training module while keeping this object's own state across
		/// base.CopyFrom. It then assigns each shared column again through its property setter.
		/// </summary>
		public TrainingModuleEntityBase(BrivoNor.Trainingstimer.BusinessObjects.Entities.TrainingModuleEntity _trainingModule) : base(_trainingModule)
		{
			EObjectState _objectState = this._objectState;
			base.CopyFrom(_trainingModule);
			this._objectState = _objectState;
			TrainingModuleID = _trainingModule.TrainingModuleID;
			this.TrainingModuleParentID = _trainingModule.TrainingModuleParentID;
			this.CategoryID = _trainingModule.CategoryID;
			this.Name = _trainingModule.Name;
			this.Picture = _trainingModule.Picture;
			this.TrainingModulePackageID = _trainingModule.TrainingModulePackageID;
			// TrainingModuleCommonID writes through PrimaryKey into TrainingModuleID, so this line
			// replaces the TrainingModuleID set above. For example, a source with TrainingModuleID
			// A and common ID B yields an object whose TrainingModuleID is B, and moving this line
			// changes which value survives.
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

		/// <summary>
		/// Takes every column by position and hands all of them to the base constructor; this
		/// constructor stores nothing itself, and the one below also passes loadingFromDatabase
		/// through.
		/// </summary>
		public TrainingModuleEntityBase(Database database, Guid trainingModuleID, Guid? trainingModuleParentID, Guid categoryID, string name, byte[] picture, Guid? trainingModulePackageID, Guid trainingModuleCommonID, Guid cfgTableDefinitionID, bool isDiagnosticModule, bool isCompetition, Guid? competitionID, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, bool isChiefTrainer, Guid? trainingTypeID) : base(database, trainingModuleID, trainingModuleParentID, categoryID, name, picture, trainingModulePackageID, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID)
		{
		}

		public TrainingModuleEntityBase(bool loadingFromDatabase, Database database, Guid trainingModuleID, Guid? trainingModuleParentID, Guid categoryID, string name, byte[] picture, Guid? trainingModulePackageID, Guid trainingModuleCommonID, Guid cfgTableDefinitionID, bool isDiagnosticModule, bool isCompetition, Guid? competitionID, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, bool isChiefTrainer, Guid? trainingTypeID) : base(loadingFromDatabase, database, trainingModuleID, trainingModuleParentID, categoryID, name, picture, trainingModulePackageID, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID)
		{
		}

		#endregion

		#region Methods

		protected override void initializeNewObject()
		{
			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		}

		#endregion

		#region Public Properties

		#region Basic Properties

		public override Object PrimaryKey
		{
			get
			{
				return base.PrimaryKey;
			}
			set
			{
				// The value is unboxed to Guid, so null or a non-Guid value throws; the key is
				// stored as TrainingModuleID.
				TrainingModuleID = (Guid)value;
			}
		}

		/// <summary>
		/// The common ID has no storage of its own here. The getter unboxes base.PrimaryKey, and
		/// the setter goes through PrimaryKey into TrainingModuleID. After the common ID is set to
		/// X, TrainingModuleID is X as well.
		/// </summary>
		public override Guid TrainingModuleCommonID 
		{
			get 
			{
				return (Guid)PrimaryKey;
			}
			set 
			{
				PrimaryKey = value;
			}
		}

		/// <summary>
		/// Beschreibung noch nicht vorhanden. ValueType[Guid]
		/// </summary>
		[PrimaryKey(Nullable=false)]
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

		#endregion

		#endregion

		#region Standard Override Methods

		/// <summary>
		/// Persistence, list-reset and undo overrides only forward to the base entity.
		/// </summary>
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
			return (base.UndoChanges());
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException for any argument that is not a
			// TrainingModuleEntityBase. With no fields declared here, only the base copy runs, and
			// then the source's object state replaces this object's.
			TrainingModuleEntityBase original_TrainingModuleEntityBase = (TrainingModuleEntityBase)abstractBusinessObject;
			base.CopyFrom(abstractBusinessObject);
			this._objectState = original_TrainingModuleEntityBase._objectState;
		}

		public override object GetPropertyValue(string propertyName) 
		{
			// Only TrainingModuleID is resolved here; TrainingModuleCommonID and every other name
			// are looked up by the base class.
			switch (propertyName)
			{
				case "TrainingModuleID" :
					return TrainingModuleID ;
				default: return base.GetPropertyValue(propertyName) ;
			}
		}


		public override void SetPropertyValue(string propertyName, object value) 
		{

					
			// TrainingModuleID needs a boxed Guid: null throws NullReferenceException and another
			// boxed type throws InvalidCastException.
			switch (propertyName)
			{
				case "TrainingModuleID" :
					TrainingModuleID = (Guid)value  ;  
					break;
				default: base.SetPropertyValue(propertyName, value)  ; 
					break;
			}

		}

		#endregion
	}
}
