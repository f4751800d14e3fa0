/*
 * Carries one training module record between the TrainingModuleCommonEntity layer and the export
 * and import format. On export, it copies the entity's fields and, on request, attaches value
 * objects for the linked table definition and training type, reusing any already registered in the
 * ExportConfiguration. On import, it runs the other way: it imports those linked objects first,
 * copies their keys into this object's foreign keys, and then defers to the base Import.
 * GetPropertyValue and SetPropertyValue read and write fields by name through switches. Equals
 * compares all fields, the linked objects and the exercise parameter list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Core;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
	/// <summary>
	/// The two derived value objects are declared so the data contract serializer accepts them
	/// wherever this type is expected. IsReference keeps object identity in the serialized graph,
	/// so a table definition or training type shared by several modules is written once and
	/// referenced after that.
	/// </summary>
	[KnownType(typeof(TrainingModuleAppointmentVO))]
	[KnownType(typeof(TrainingModuleVO))]
	[DataContract(IsReference = true)]
	public class TrainingModuleCommonVO : TrtBaseVO
	{
		
		/// <summary>
		/// These twelve fields mirror the entity's properties one to one. A field added here must
		/// also be handled in both CopyFrom overloads, UpdateAbstractBusinessObject, both property
		/// switches, ToAbstractBusinessObject and Equals.
		/// </summary>
		protected	Guid				_trainingModuleCommonID;
		protected	Guid				_cfgTableDefinitionID;
		protected	bool				_isDiagnosticModule;
		protected	bool				_isCompetition;
		protected	string				_description	= null;
		protected	bool				_objectIsDeleted;
		protected	DateTime			_objectCreatedDateTime;
		protected	Guid				_objectCreatedUserID;
		protected	DateTime			_objectChangedDateTime;
		protected	Guid				_objectChangedUserID;
		protected	bool				_isChiefTrainer;
		/// <summary>
		/// Nullable, unlike the table definition key, so a module can exist without a training
		/// type; Equals treats two nulls as equal.
		/// </summary>
		protected	Guid?				_trainingTypeID;
		
		
		/// <summary>
		/// Filled lazily by the getter. No method in this class fills it, but it is serialized and
		/// takes part in Equals.
		/// </summary>
		private	List<ExerciseParameterVO>	_ExerciseParameterLstObj;
		
		/// <summary>
		/// Set only by the export CopyFrom when depending objects are included. Import reads them
		/// to bring the linked rows in before this one.
		/// </summary>
		private	CfgTableDefinitionVO			_CfgTableDefinitionObj;
		private	TrainingTypeVO					_TrainingTypeObj;
		
		
		
		
		
		
		public	TrainingModuleCommonVO() : base()
		{}
		
		
		
		
		
		
		public override IBusinessObjectDAC GetBusinessObjectDAC()
		{
			// Returns the shared DAC instance that the base class uses for this type.
			return (IBusinessObjectDAC)TrainingModuleCommonDAC.Instance;
		}
		
		
		
		[DataMember]
		public	Guid				TrainingModuleCommonID
		{
			get	{	return this._trainingModuleCommonID;		}
			set	{	this._trainingModuleCommonID	= value;	}
		}

		[DataMember]
		public	Guid				CfgTableDefinitionID
		{
			get	{	return this._cfgTableDefinitionID;		}
			set	{	this._cfgTableDefinitionID	= value;	}
		}

		[DataMember]
		public	bool				IsDiagnosticModule
		{
			get	{	return this._isDiagnosticModule;		}
			set	{	this._isDiagnosticModule	= value;	}
		}

		[DataMember]
		public	bool				IsCompetition
		{
			get	{	return this._isCompetition;		}
			set	{	this._isCompetition	= value;	}
		}

		[DataMember]
		public	string				Description
		{
			get	{	return this._description;		}
			set	{	this._description	= value;	}
		}

		[DataMember]
		public	bool				ObjectIsDeleted
		{
			get	{	return this._objectIsDeleted;		}
			set	{	this._objectIsDeleted	= value;	}
		}

		[DataMember]
		public	DateTime			ObjectCreatedDateTime
		{
			get	{	return this._objectCreatedDateTime;		}
			set	{	this._objectCreatedDateTime	= value;	}
		}

		[DataMember]
		public	Guid				ObjectCreatedUserID
		{
			get	{	return this._objectCreatedUserID;		}
			set	{	this._objectCreatedUserID	= value;	}
		}

		[DataMember]
		public	DateTime			ObjectChangedDateTime
		{
			get	{	return this._objectChangedDateTime;		}
			set	{	this._objectChangedDateTime	= value;	}
		}

		[DataMember]
		public	Guid				ObjectChangedUserID
		{
			get	{	return this._objectChangedUserID;		}
			set	{	this._objectChangedUserID	= value;	}
		}

		[DataMember]
		public	bool				IsChiefTrainer
		{
			get	{	return this._isChiefTrainer;		}
			set	{	this._isChiefTrainer	= value;	}
		}

		[DataMember]
		public	Guid?				TrainingTypeID
		{
			get	{	return this._trainingTypeID;		}
			set	{	this._trainingTypeID	= value;	}
		}

		
		[DataMember]
		public	List<ExerciseParameterVO> ExerciseParameterLstObj
		{
			// Never returns null: if nothing was assigned, or null was assigned, the next read
			// stores and returns a new empty list.
			get
			{
				if (this._ExerciseParameterLstObj == null)
				{
					this._ExerciseParameterLstObj = new List<ExerciseParameterVO>();
				}
				return this._ExerciseParameterLstObj;
			}
			set	{	this._ExerciseParameterLstObj	= value;	}
		}
		
		[DataMember]
		public	CfgTableDefinitionVO CfgTableDefinitionObj
		{
			get {	return this._CfgTableDefinitionObj;		}
			set	{	this._CfgTableDefinitionObj	= value;	}
		}

		[DataMember]
		public TrainingTypeVO TrainingTypeObj
		{
			get {	return this._TrainingTypeObj;		}
			set	{ this._TrainingTypeObj = value; }
		}

		
		/// <summary>
		/// Copies only the twelve scalar fields, leaving this instance's linked objects and
		/// exercise parameter list as they were. Passing an object that is not a
		/// TrainingModuleCommonVO makes the cast throw InvalidCastException.
		/// </summary>
		public override void CopyFrom(AbstractVO abstractObj)
		{
			base.CopyFrom(abstractObj);
			TrainingModuleCommonVO typedObj			= (TrainingModuleCommonVO)abstractObj;
			
			_trainingModuleCommonID	= typedObj._trainingModuleCommonID;
			_cfgTableDefinitionID	= typedObj._cfgTableDefinitionID;
			_isDiagnosticModule	= typedObj._isDiagnosticModule;
			_isCompetition	= typedObj._isCompetition;
			_description	= typedObj._description;
			_objectIsDeleted	= typedObj._objectIsDeleted;
			_objectCreatedDateTime	= typedObj._objectCreatedDateTime;
			_objectCreatedUserID	= typedObj._objectCreatedUserID;
			_objectChangedDateTime	= typedObj._objectChangedDateTime;
			_objectChangedUserID	= typedObj._objectChangedUserID;
			_isChiefTrainer	= typedObj._isChiefTrainer;
			_trainingTypeID	= typedObj._trainingTypeID;
		}
		
		/// <summary>
		/// The scalar fields are always copied from the entity; the linked value objects are
		/// attached only when includeDependingObjects is true, and otherwise stay as they were.
		/// </summary>
		public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
		{
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
			TrainingModuleCommonEntity typedEntity = (TrainingModuleCommonEntity)abstractBusinessObjectObj;
			_trainingModuleCommonID	= typedEntity.TrainingModuleCommonID;
			_cfgTableDefinitionID	= typedEntity.CfgTableDefinitionID;
			_isDiagnosticModule	= typedEntity.IsDiagnosticModule;
			_isCompetition	= typedEntity.IsCompetition;
			_description	= typedEntity.Description;
			_objectIsDeleted	= typedEntity.ObjectIsDeleted;
			_objectCreatedDateTime	= typedEntity.ObjectCreatedDateTime;
			_objectCreatedUserID	= typedEntity.ObjectCreatedUserID;
			_objectChangedDateTime	= typedEntity.ObjectChangedDateTime;
			_objectChangedUserID	= typedEntity.ObjectChangedUserID;
			_isChiefTrainer	= typedEntity.IsChiefTrainer;
			_trainingTypeID	= typedEntity.TrainingTypeID;
			
			// Each linked entity is looked up in the export cache by value object type and primary
			// key, so every module that points at the same row shares one value object.
			if (includeDependingObjects)
			{
				if (typedEntity.CfgTableDefinitionObj != null)
				{
					Type type = typeof(CfgTableDefinitionVO);
					// The lookup key is the primary key of the linked table definition, and the same key is
					// used when the new value object is registered.
					AbstractVO temp = exportConfiguration.GetExportedValueObject(type, typedEntity.CfgTableDefinitionObj.PrimaryKey);
					// When nothing is registered yet, a new value object is created, filled
					// recursively with the same includeDependingObjects flag, and then registered.
					// Later modules linking to the same primary key get this very instance back
					// from the lookup above.
					if (temp == null)
					{
						CfgTableDefinitionVO newTemp = new CfgTableDefinitionVO();
						newTemp.CopyFrom(exportConfiguration, typedEntity.CfgTableDefinitionObj, includeDependingObjects);
						exportConfiguration.AddExportedValueObject(type, typedEntity.CfgTableDefinitionObj.PrimaryKey, newTemp);
						temp = newTemp;
					}
					this.CfgTableDefinitionObj = (CfgTableDefinitionVO)temp;
				}
				// Same lookup, create and register pattern as for the table definition, keyed by
				// the training type's primary key.
				if (typedEntity.TrainingTypeObj != null)
				{
					Type type = typeof(TrainingTypeVO);
					AbstractVO temp = exportConfiguration.GetExportedValueObject(type, typedEntity.TrainingTypeObj.PrimaryKey);
					if (temp == null)
					{
						TrainingTypeVO newTemp = new TrainingTypeVO();
						newTemp.CopyFrom(exportConfiguration, typedEntity.TrainingTypeObj, includeDependingObjects);
						exportConfiguration.AddExportedValueObject(type, typedEntity.TrainingTypeObj.PrimaryKey, newTemp);
						temp = newTemp;
					}
					this.TrainingTypeObj = (TrainingTypeVO)temp;
				}
			}
			
		}
		
		/// <summary>
		/// Each field is first compared with objectsEqual and then written unconditionally, so the
		/// entity always ends up with this object's values. The result is true if the base update
		/// or any field differed. Example: if the entity's Description is "Old", this object's is
		/// "New" and everything else matches, the method returns true and the entity's Description
		/// becomes "New".
		/// </summary>
		public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
		{
			bool hasChange = base.UpdateAbstractBusinessObject(businessObject);
			TrainingModuleCommonEntity typedEntity = (TrainingModuleCommonEntity)businessObject;
			hasChange |= (!AbstractVO.objectsEqual(typedEntity.TrainingModuleCommonID, this._trainingModuleCommonID)); typedEntity.TrainingModuleCommonID	= (this._trainingModuleCommonID);
			hasChange |= (!AbstractVO.objectsEqual(typedEntity.CfgTableDefinitionID, this._cfgTableDefinitionID)); typedEntity.CfgTableDefinitionID	= (this._cfgTableDefinitionID);
			hasChange |= (!AbstractVO.objectsEqual(typedEntity.IsDiagnosticModule, this._isDiagnosticModule)); typedEntity.IsDiagnosticModule	= (this._isDiagnosticModule);
			hasChange |= (!AbstractVO.objectsEqual(typedEntity.IsCompetition, this._isCompetition)); typedEntity.IsCompetition	= (this._isCompetition);
			hasChange |= (!AbstractVO.objectsEqual(typedEntity.Description, this._description)); typedEntity.Description	= (this._description);
			hasChange |= (!AbstractVO.objectsEqual(typedEntity.ObjectIsDeleted, this._objectIsDeleted)); typedEntity.ObjectIsDeleted	= (this._objectIsDeleted);
			hasChange |= (!AbstractVO.objectsEqual(typedEntity.ObjectCreatedDateTime, this._objectCreatedDateTime)); typedEntity.ObjectCreatedDateTime	= (this._objectCreatedDateTime);
			hasChange |= (!AbstractVO.objectsEqual(typedEntity.ObjectCreatedUserID, this._objectCreatedUserID)); typedEntity.ObjectCreatedUserID	= (this._objectCreatedUserID);
			hasChange |= (!AbstractVO.objectsEqual(typedEntity.ObjectChangedDateTime, this._objectChangedDateTime)); typedEntity.ObjectChangedDateTime	= (this._objectChangedDateTime);
			hasChange |= (!AbstractVO.objectsEqual(typedEntity.ObjectChangedUserID, this._objectChangedUserID)); typedEntity.ObjectChangedUserID	= (this._objectChangedUserID);
			hasChange |= (!AbstractVO.objectsEqual(typedEntity.IsChiefTrainer, this._isChiefTrainer)); typedEntity.IsChiefTrainer	= (this._isChiefTrainer);
			hasChange |= (!AbstractVO.objectsEqual(typedEntity.TrainingTypeID, this._trainingTypeID)); typedEntity.TrainingTypeID	= (this._trainingTypeID);
			return hasChange;
		}

		public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
		{
			// Linked objects are imported before this one. The key reported by each returned
			// object is copied into the matching foreign key before the base import runs, so the
			// stored module refers to the imported row. Each call overwrites wasImported, so the
			// caller sees only the value set by base.Import.
			if (importConfigurationObj.ImportDependingObjects)
			{
				if (this.CfgTableDefinitionObj != null)
				{
					var importedObject = this.CfgTableDefinitionObj.Import(dbSession, importConfigurationObj, out wasImported);
					if (importedObject != null)
					{
						// The key comes back boxed as a Guid, which is what the
						// CfgTableDefinitionID case of SetPropertyValue unboxes.
						this.SetPropertyValue("CfgTableDefinitionID", importedObject.GetPropertyValue("CfgTableDefinitionID"));
					}
				}
				if (this.TrainingTypeObj != null)
				{
					var importedObject = this.TrainingTypeObj.Import(dbSession, importConfigurationObj, out wasImported);
					if (importedObject != null)
					{
						// The returned Guid is unboxed as Guid? by SetPropertyValue, so it lands
						// in the nullable foreign key.
						this.SetPropertyValue("TrainingTypeID", importedObject.GetPropertyValue("TrainingTypeID"));
					}
				}
			}
			return base.Import(dbSession, importConfigurationObj, out wasImported);
		}
		
		#region Reflection

		// Get value of specified property
		public override object GetPropertyValue(string propertyName)
		{
			// Names not listed fall through to the base class. The two linked objects can be read
			// here, but SetPropertyValue has no case for them.
			switch(propertyName)
			{
				case "TrainingModuleCommonID":	return this.TrainingModuleCommonID;
				case "CfgTableDefinitionID":	return this.CfgTableDefinitionID;
				case "IsDiagnosticModule":	return this.IsDiagnosticModule;
				case "IsCompetition":	return this.IsCompetition;
				case "Description":	return this.Description;
				case "ObjectIsDeleted":	return this.ObjectIsDeleted;
				case "ObjectCreatedDateTime":	return this.ObjectCreatedDateTime;
				case "ObjectCreatedUserID":	return this.ObjectCreatedUserID;
				case "ObjectChangedDateTime":	return this.ObjectChangedDateTime;
				case "ObjectChangedUserID":	return this.ObjectChangedUserID;
				case "IsChiefTrainer":	return this.IsChiefTrainer;
				case "TrainingTypeID":	return this.TrainingTypeID;
				case "CfgTableDefinitionObj":	return this.CfgTableDefinitionObj;
				case "TrainingTypeObj":	return this.TrainingTypeObj;
				default:					return base.GetPropertyValue(propertyName);
			}
		}

		// Set value for specified property
		public override void SetPropertyValue(string propertyName, object value)
		{
			// Each case unboxes to the exact field type: a boxed value of another type, or null
			// for a non-nullable field, throws. TrainingTypeID is the only case here that accepts
			// null.
			switch(propertyName)
			{
				case "TrainingModuleCommonID":	this.TrainingModuleCommonID = (Guid)value; break;
				case "CfgTableDefinitionID":	this.CfgTableDefinitionID = (Guid)value; break;
				case "IsDiagnosticModule":	this.IsDiagnosticModule = (bool)value; break;
				case "IsCompetition":	this.IsCompetition = (bool)value; break;
				case "Description":	this.Description = (string)value; break;
				case "ObjectIsDeleted":	this.ObjectIsDeleted = (bool)value; break;
				case "ObjectCreatedDateTime":	this.ObjectCreatedDateTime = (DateTime)value; break;
				case "ObjectCreatedUserID":	this.ObjectCreatedUserID = (Guid)value; break;
				case "ObjectChangedDateTime":	this.ObjectChangedDateTime = (DateTime)value; break;
				case "ObjectChangedUserID":	this.ObjectChangedUserID = (Guid)value; break;
				case "IsChiefTrainer":	this.IsChiefTrainer = (bool)value; break;
				case "TrainingTypeID":	this.TrainingTypeID = (Guid?)value; break;
				default:						base.SetPropertyValue(propertyName, value); break;
			}
		}
		#endregion
	
		
		public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
		{
			// Builds a fresh entity on the given session and calls UndoChanges before any field is
			// assigned, so the values set below are not reset by it. Linked objects and the
			// exercise parameter list are not carried over.
			var businessObject			= new TrainingModuleCommonEntity(dbSession);
			businessObject.UndoChanges();
			
			businessObject.TrainingModuleCommonID	= this._trainingModuleCommonID;
			businessObject.CfgTableDefinitionID	= this._cfgTableDefinitionID;
			businessObject.IsDiagnosticModule	= this._isDiagnosticModule;
			businessObject.IsCompetition	= this._isCompetition;
			businessObject.Description	= this._description;
			businessObject.ObjectIsDeleted	= this._objectIsDeleted;
			businessObject.ObjectCreatedDateTime	= this._objectCreatedDateTime;
			businessObject.ObjectCreatedUserID	= this._objectCreatedUserID;
			businessObject.ObjectChangedDateTime	= this._objectChangedDateTime;
			businessObject.ObjectChangedUserID	= this._objectChangedUserID;
			businessObject.IsChiefTrainer	= this._isChiefTrainer;
			businessObject.TrainingTypeID	= this._trainingTypeID;
			
			return businessObject;
		}

		
		#region Equals

		/// <summary>
		/// Compares the scalar fields first, then the linked objects, then the exercise parameter
		/// list, and only then the base class fields; the first difference returns false.
		/// </summary>
		public override bool Equals(object obj)
		{
			TrainingModuleCommonVO obj2 = obj as TrainingModuleCommonVO;
			if (obj2 == null)
			{
				return false;
			}
			if (this._trainingModuleCommonID != obj2._trainingModuleCommonID)
			{
				return false;
			}
			if (this._cfgTableDefinitionID != obj2._cfgTableDefinitionID)
			{
				return false;
			}
			if (this._isDiagnosticModule != obj2._isDiagnosticModule)
			{
				return false;
			}
			if (this._isCompetition != obj2._isCompetition)
			{
				return false;
			}
			// String == compares by value, so two separate but equal descriptions match, and two
			// nulls match.
			if (this._description != obj2._description)
			{
				return false;
			}
			if (this._objectIsDeleted != obj2._objectIsDeleted)
			{
				return false;
			}
			if (this._objectCreatedDateTime != obj2._objectCreatedDateTime)
			{
				return false;
			}
			if (this._objectCreatedUserID != obj2._objectCreatedUserID)
			{
				return false;
			}
			if (this._objectChangedDateTime != obj2._objectChangedDateTime)
			{
				return false;
			}
			if (this._objectChangedUserID != obj2._objectChangedUserID)
			{
				return false;
			}
			if (this._isChiefTrainer != obj2._isChiefTrainer)
			{
				return false;
			}
			if (this._trainingTypeID != obj2._trainingTypeID)
			{
				return false;
			}
			// Both null counts as equal, exactly one null as unequal; otherwise the linked
			// object's own Equals decides.
			if (this.CfgTableDefinitionObj == null && obj2.CfgTableDefinitionObj != null || this.CfgTableDefinitionObj != null && (obj2.CfgTableDefinitionObj == null || !this.CfgTableDefinitionObj.Equals(obj2.CfgTableDefinitionObj)))
			{
				return false;
			}
			if (this.TrainingTypeObj == null && obj2.TrainingTypeObj != null || this.TrainingTypeObj != null && (obj2.TrainingTypeObj == null || !this.TrainingTypeObj.Equals(obj2.TrainingTypeObj)))
			{
				return false;
			}
			// Because the getter replaces null with an empty list, the null tests never hold here,
			// and a list set to null equals an empty one. SequenceEqual is order-sensitive and
			// uses each element's Equals.
			if (this.ExerciseParameterLstObj == null && obj2.ExerciseParameterLstObj != null || this.ExerciseParameterLstObj != null && (obj2.ExerciseParameterLstObj == null || !this.ExerciseParameterLstObj.SequenceEqual(obj2.ExerciseParameterLstObj)))
			{
				return false;
			}
			return base.Equals(obj);
		}
		#endregion
	}
}
