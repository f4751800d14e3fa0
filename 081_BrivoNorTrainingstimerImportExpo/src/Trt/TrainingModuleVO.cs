#pragma warning disable 1591

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
	using System;
	using System.Linq;

	using BrivoNor.Trainingstimer.BusinessObjects.Entities;


	/// <summary>
	/// Value-Object for domain class TrainingModule.
	/// </summary>

	[System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
	public partial class TrainingModuleVO : ImportExport.ValueObjects.Trt.TrainingModuleCommonVO
	{
		/// <summary>
		/// Protected member for TrainingModuleID property.
		/// </summary>
		protected System.Guid _trainingModuleID;
		/// <summary>
		/// Protected member for TrainingModuleParentID property.
		/// </summary>
		
		protected System.Nullable<System.Guid>  _trainingModuleParentID;
		/// <summary>
		/// Protected member for CategoryID property.
		/// </summary>
		
		protected System.Guid _categoryID;
		/// <summary>
		/// Protected member for Name property.
		/// </summary>
		
		protected System.String _name;
		/// <summary>
		/// Protected member for Picture property.
		/// </summary>
		
		protected System.Byte[] _picture;
		/// <summary>
		/// Protected member for IsTemplate property.
		/// </summary>
		
		protected System.Boolean _isTemplate;

		/// <summary>
		/// Appointment children are compared in Equals but are never filled by CopyFrom,
		/// UpdateAbstractBusinessObject or ToAbstractBusinessObject in this class.
		/// </summary>
		private System.Collections.Generic.List<ImportExport.ValueObjects.Trt.TrainingModuleAppointmentVO> _TrainingModuleAppointmentLstObj;

		/// <summary>
		/// Linked category; it is filled only when an export copies depending objects, and it is
		/// imported ahead of this module when the import configuration asks for depending objects.
		/// </summary>
		private ImportExport.ValueObjects.Trt.CategoryVO _CategoryObj;

		/// <summary>
		/// Constructor 
		/// </summary>
		public TrainingModuleVO()
		{
		}

		#region "CreatorHelper"
		/// <summary>
		/// Gets the db session independent data access object <c>BrivoNor.Trainingstimer.BusinessObjects.DAC.TrainingModuleDAC</c>.
		/// </summary>
		/// <returns></returns>
		public override Businessobjects.IBusinessObjectDAC GetBusinessObjectDAC()
		{
			// Returns the shared TrainingModuleDAC instance, so every value object of this type
			// works with the same access object rather than creating one per call.
			return BrivoNor.Trainingstimer.BusinessObjects.DAC.TrainingModuleDAC.Instance;
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Property for TrainingModuleID
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Guid TrainingModuleID
		{
			get { return _trainingModuleID; }
			set { 
							
				_trainingModuleID = value;
			}
		}
		/// <summary>
		/// Property for TrainingModuleParentID
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.Guid>  TrainingModuleParentID
		{
			get { return _trainingModuleParentID; }
			set { 
							
				_trainingModuleParentID = value;
			}
		}
		/// <summary>
		/// Property for CategoryID
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Guid CategoryID
		{
			get { return _categoryID; }
			set { 
							
				_categoryID = value;
			}
		}
		/// <summary>
		/// Property for Name
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.String Name
		{
			get { return _name; }
			set { 
							
				_name = value;
			}
		}
		/// <summary>
		/// Property for Picture
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Byte[] Picture
		{
			get { return _picture; }
			set { 
							
				_picture = value;
			}
		}
		/// <summary>
		/// Property for IsTemplate
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Boolean IsTemplate
		{
			get { return _isTemplate; }
			set { 
							
				_isTemplate = value;
			}
		}

		/// <summary>
		/// Property for child TrainingModuleAppointmentLstObj
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<ImportExport.ValueObjects.Trt.TrainingModuleAppointmentVO > TrainingModuleAppointmentLstObj
		{
			// Never returns null. The first read after deserialization, or after the setter was
			// given null, creates and stores an empty list.
			get
			{
				// Lazy instantiation
				if (_TrainingModuleAppointmentLstObj == null)
				{
					_TrainingModuleAppointmentLstObj = new System.Collections.Generic.List<ImportExport.ValueObjects.Trt.TrainingModuleAppointmentVO >();
				}
				return _TrainingModuleAppointmentLstObj;
			}
			set
			{
				// Null is accepted here; the getter turns it into a new empty list on the next
				// read.
				_TrainingModuleAppointmentLstObj = value;
			}
		}

		/// <summary>
		/// Property for child CategoryObj
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public ImportExport.ValueObjects.Trt.CategoryVO CategoryObj
		{
			get
			{
				return _CategoryObj;
			}
			set
			{
				_CategoryObj = value;
			}
		}

		#endregion

		#region Overrided DXAbstractVO functions
		/// <summary>
		/// Copies the data from the value object reference to the current instance.
		/// </summary>
		/// <param name="abstractObj">Reference value object which holds the data to copy.</param>
		public override void CopyFrom(AbstractVO abstractObj)
		{
			// The base copy runs first, then this class overwrites its own fields and the
			// TrainingModuleCommon fields from the same source.
			base.CopyFrom(abstractObj);

			// Throws InvalidCastException if the source is not a TrainingModuleVO, after the base
			// copy has already run.
			TrainingModuleVO valueObject = (TrainingModuleVO)abstractObj;

			_trainingModuleID = valueObject._trainingModuleID;
			_trainingModuleParentID = valueObject._trainingModuleParentID;
			_categoryID = valueObject._categoryID;
			_name = valueObject._name;
			// The byte array is shared by reference, so changing its contents also changes the
			// source object.
			_picture = valueObject._picture;
			_isTemplate = valueObject._isTemplate;

			// base class TrainingModuleCommon
			_trainingModuleCommonID = valueObject._trainingModuleCommonID;
			_cfgTableDefinitionID = valueObject._cfgTableDefinitionID;
			_isDiagnosticModule = valueObject._isDiagnosticModule;
			_isCompetition = valueObject._isCompetition;
			_description = valueObject._description;
			_objectIsDeleted = valueObject._objectIsDeleted;
			_objectCreatedDateTime = valueObject._objectCreatedDateTime;
			_objectCreatedUserID = valueObject._objectCreatedUserID;
			_objectChangedDateTime = valueObject._objectChangedDateTime;
			_objectChangedUserID = valueObject._objectChangedUserID;
			_isChiefTrainer = valueObject._isChiefTrainer;
			_trainingTypeID = valueObject._trainingTypeID;
		}

		/// <summary>
		/// Copies the data from the business component reference to the current value object instance.
		/// </summary>
		/// <param name="exportConfiguration">Configuration of the export operation.</param>
		/// <param name="abstractBusinessObjectObj">Business component reference which contains the data to copy.</param>
		/// <param name="includeDependingObjects">Flag for copying depending objects, like children, too.</param>
		public override void CopyFrom(ExportConfiguration exportConfiguration, Businessobjects.AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
		{
			// The base copy runs before the cast, so a wrong entity type fails only after the base
			// fields have been filled.
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);

			Trainingstimer.BusinessObjects.Entities.TrainingModuleEntity entityObj = (
			   Trainingstimer.BusinessObjects.Entities.TrainingModuleEntity)abstractBusinessObjectObj;

			// assign the business properties
			_trainingModuleID = entityObj.TrainingModuleID;
			_trainingModuleParentID = entityObj.TrainingModuleParentID;
			_categoryID = entityObj.CategoryID;
			_name = entityObj.Name;
			// The picture array is taken by reference from the entity.
			_picture = entityObj.Picture;
			_isTemplate = true; // the TrainingModule table holds the templates only (no IsTemplate column)

			// base class
			_trainingModuleCommonID = entityObj.TrainingModuleCommonID;
			_cfgTableDefinitionID = entityObj.CfgTableDefinitionID;
			_isDiagnosticModule = entityObj.IsDiagnosticModule;
			_isCompetition = entityObj.IsCompetition;
			_description = entityObj.Description;
			_objectIsDeleted = entityObj.ObjectIsDeleted;
			_objectCreatedDateTime = entityObj.ObjectCreatedDateTime;
			_objectCreatedUserID = entityObj.ObjectCreatedUserID;
			_objectChangedDateTime = entityObj.ObjectChangedDateTime;
			_objectChangedUserID = entityObj.ObjectChangedUserID;
			_isChiefTrainer = entityObj.IsChiefTrainer;
			_trainingTypeID = entityObj.TrainingTypeID;

			// check for export of dependent child object lists
			if (includeDependingObjects)
			{
				// copy child business object of relation TrainingModuleCategory
				if (entityObj.CategoryObj != null)
				{
					// The category is looked up by value object type and key in the export
					// configuration, so a category already exported is reused instead of being
					// copied again.
					Type valueObjectType = typeof(ImportExport.ValueObjects.Trt.CategoryVO);
					// The key passed here is entityObj.CategoryObj.PrimaryKey, and the same key is used when
					// the new category is stored below.
					AbstractVO exportedValueObject = exportConfiguration.GetExportedValueObject(valueObjectType, entityObj.CategoryObj.PrimaryKey);
					if (exportedValueObject == null)
					{
						ImportExport.ValueObjects.Trt.CategoryVO newExportedValueObject = new ImportExport.ValueObjects.Trt.CategoryVO();
						// The includeDependingObjects flag is passed on, so the category's own
						// dependent objects are also exported.
						newExportedValueObject.CopyFrom(exportConfiguration, entityObj.CategoryObj, includeDependingObjects);
						// Registering the new object means later modules that find it under the
						// same type and key get this instance, and IsReference serializes it once.
						exportConfiguration.AddExportedValueObject(valueObjectType, entityObj.CategoryObj.PrimaryKey, newExportedValueObject);
						exportedValueObject = newExportedValueObject;
					}
					CategoryObj = (ImportExport.ValueObjects.Trt.CategoryVO)exportedValueObject;
				}
			}
		}

		/// <summary>
		/// Copies the data from the value object reference to the Entity domain class instance.
		/// </summary>
		/// <param name="businessObject">Business component reference which receives the data.</param>
		public override bool UpdateAbstractBusinessObject(Businessobjects.AbstractBusinessObject businessObject)
		{
			// The base result is kept, so the method returns true when any level reports a change.
			bool changed = base.UpdateAbstractBusinessObject(businessObject);

			BrivoNor.Trainingstimer.BusinessObjects.Entities.TrainingModuleEntity entityObj = (
				BrivoNor.Trainingstimer.BusinessObjects.Entities.TrainingModuleEntity)businessObject;

			// Each field is compared before it is assigned. This keeps the entity setters called
			// for every field while still reporting whether anything actually differed.
			changed |= !objectsEqual(entityObj.TrainingModuleID, _trainingModuleID);
			entityObj.TrainingModuleID = _trainingModuleID;
			changed |= !objectsEqual(entityObj.TrainingModuleParentID, _trainingModuleParentID);
			entityObj.TrainingModuleParentID = _trainingModuleParentID;
			changed |= !objectsEqual(entityObj.CategoryID, _categoryID);
			entityObj.CategoryID = _categoryID;
			changed |= !objectsEqual(entityObj.Name, _name);
			entityObj.Name = _name;
			// Whether a different array with equal bytes counts as a change depends on
			// objectsEqual.
			changed |= !objectsEqual(entityObj.Picture, _picture);
			entityObj.Picture = _picture;
			// base class
			changed |= !objectsEqual(entityObj.TrainingModuleCommonID, _trainingModuleCommonID);
			entityObj.TrainingModuleCommonID = _trainingModuleCommonID;
			changed |= !objectsEqual(entityObj.CfgTableDefinitionID, _cfgTableDefinitionID);
			entityObj.CfgTableDefinitionID = _cfgTableDefinitionID;
			changed |= !objectsEqual(entityObj.IsDiagnosticModule, _isDiagnosticModule);
			entityObj.IsDiagnosticModule = _isDiagnosticModule;
			changed |= !objectsEqual(entityObj.IsCompetition, _isCompetition);
			entityObj.IsCompetition = _isCompetition;
			changed |= !objectsEqual(entityObj.Description, _description);
			entityObj.Description = _description;
			changed |= !objectsEqual(entityObj.ObjectIsDeleted, _objectIsDeleted);
			entityObj.ObjectIsDeleted = _objectIsDeleted;
			changed |= !objectsEqual(entityObj.ObjectCreatedDateTime, _objectCreatedDateTime);
			entityObj.ObjectCreatedDateTime = _objectCreatedDateTime;
			changed |= !objectsEqual(entityObj.ObjectCreatedUserID, _objectCreatedUserID);
			entityObj.ObjectCreatedUserID = _objectCreatedUserID;
			changed |= !objectsEqual(entityObj.ObjectChangedDateTime, _objectChangedDateTime);
			entityObj.ObjectChangedDateTime = _objectChangedDateTime;
			changed |= !objectsEqual(entityObj.ObjectChangedUserID, _objectChangedUserID);
			entityObj.ObjectChangedUserID = _objectChangedUserID;
			changed |= !objectsEqual(entityObj.IsChiefTrainer, _isChiefTrainer);
			entityObj.IsChiefTrainer = _isChiefTrainer;
			changed |= !objectsEqual(entityObj.TrainingTypeID, _trainingTypeID);
			entityObj.TrainingTypeID = _trainingTypeID;
	
			// Returns true when at least one of the listed fields differed from the entity before
			// the copy.
			return changed;
		}

		/// <summary>
		/// Tries to import the value object into the database. If an object with the same key
		/// is already in the database, an update operation is done. Otherwise a new record is
		/// inserted.
		/// </summary>
		/// <param name="dbSession">Database session to work with</param>
		/// <param param name="importConfigurationObj">Import configuration</param>
		/// <param name="wasImported">Flag indidicating if the imported object was a new one</param>
		/// <returns>The imported business object or null if the time stamp is older than that of the existing record</returns>
		public override Businessobjects.AbstractBusinessObject Import(
			Datenbank.Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
		{
			// The category is imported first, so CategoryID can be set to the key of the stored
			// category before this module is written.
			if (importConfigurationObj.ImportDependingObjects)
			{
				// relation parent object
				if (CategoryObj != null)
				{
					// The wasImported value set here is overwritten by the base Import call below,
					// so the caller only sees the module's own result.
					Businessobjects.AbstractBusinessObject importedBusinessObject =
						CategoryObj.Import(dbSession, importConfigurationObj, out wasImported);
					// set the domain object properties
					if (importedBusinessObject != null)
					{
						// CategoryID is set through the property bag, so it takes whatever value
						// the imported category reports under that name.
						this.SetPropertyValue("CategoryID",
							((Businessobjects.AbstractObject)importedBusinessObject).GetPropertyValue("CategoryID"));
					}
				}
	
			}
			// Runs whether or not the depending objects were imported.
			return base.Import(dbSession, importConfigurationObj, out wasImported);
		}

		/// <summary>
		/// Gets the specified property value.
		/// </summary>
		/// <param name="propertyName">Name of the property value to get</param>
		/// <returns>The property value</returns>
		public override object GetPropertyValue(string propertyName)
		{
			// Names must match the property names exactly, including case. Any other name goes to
			// the base class.
			switch (propertyName)
			{
				case "TrainingModuleID":
					return TrainingModuleID;
				case "TrainingModuleParentID":
					return TrainingModuleParentID;
				case "CategoryID":
					return CategoryID;
				case "Name":
					return Name;
				case "Picture":
					return Picture;
				case "IsTemplate":
					return IsTemplate;
				// TrainingModuleCommon
				case "TrainingModuleCommonID":
					return TrainingModuleCommonID;
				case "CfgTableDefinitionID":
					return CfgTableDefinitionID;
				case "IsDiagnosticModule":
					return IsDiagnosticModule;
				case "IsCompetition":
					return IsCompetition;
				case "Description":
					return Description;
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
				case "IsChiefTrainer":
					return IsChiefTrainer;
				case "TrainingTypeID":
					return TrainingTypeID;

				// depending objects
				case "CategoryObj":
					// The appointment list has no case here, so asking for it by name goes to the
					// base class.
					return CategoryObj;
				default:
					break;
			}
			return base.GetPropertyValue(propertyName);
		}

		/// <summary>
		/// Sets the given property value.
		/// </summary>
		/// <param name="propertyName">Name of the property to set</param>
		/// <param name="value">New value of the property</param>
		public override void SetPropertyValue(string propertyName, object value)
		{
			// Casts are unboxing casts: value must be the exact boxed type. For example, a string
			// for a Guid field throws InvalidCastException, and null is accepted only for the
			// reference and nullable fields.
			switch (propertyName)
			{
				case "TrainingModuleID":
					TrainingModuleID = (System.Guid)value;
					return;
				case "TrainingModuleParentID":
					TrainingModuleParentID = (System.Nullable<System.Guid> )value;
					return;
				case "CategoryID":
					CategoryID = (System.Guid)value;
					return;
				case "Name":
					Name = (System.String)value;
					return;
				case "Picture":
					Picture = (System.Byte[])value;
					return;
				case "IsTemplate":
					IsTemplate = (System.Boolean)value;
					return;
				// TrainingModuleCommon
				case "TrainingModuleCommonID":
					TrainingModuleCommonID = (System.Guid)value;
					return;
				case "CfgTableDefinitionID":
					CfgTableDefinitionID = (System.Guid)value;
					return;
				case "IsDiagnosticModule":
					IsDiagnosticModule = (System.Boolean)value;
					return;
				case "IsCompetition":
					IsCompetition = (System.Boolean)value;
					return;
				case "Description":
					Description = (System.String)value;
					return;
				case "ObjectIsDeleted":
					ObjectIsDeleted = (System.Boolean)value;
					return;
				case "ObjectCreatedDateTime":
					ObjectCreatedDateTime = (System.DateTime)value;
					return;
				case "ObjectCreatedUserID":
					ObjectCreatedUserID = (System.Guid)value;
					return;
				case "ObjectChangedDateTime":
					ObjectChangedDateTime = (System.DateTime)value;
					return;
				case "ObjectChangedUserID":
					ObjectChangedUserID = (System.Guid)value;
					return;
				case "IsChiefTrainer":
					IsChiefTrainer = (System.Boolean)value;
					return;
				case "TrainingTypeID":
					// Unlike the other ID fields, TrainingTypeID is nullable, so null can be
					// passed here.
					TrainingTypeID = (System.Nullable<System.Guid> )value;
					return;
				default:
					break;
			}
			base.SetPropertyValue(propertyName, value);
		}

		/// <summary>
		/// Creates a new business component object with domain access functionality.
		/// </summary>
		/// <param name="dbSession">The db session object to use for database access.</param>
		/// <returns>Return reference to instance of a given domain class.</returns>
		public override Businessobjects.AbstractBusinessObject ToAbstractBusinessObject(Datenbank.Database dbSession)
		{
			BrivoNor.Trainingstimer.BusinessObjects.Entities.TrainingModuleEntity entityObj =
				 new BrivoNor.Trainingstimer.BusinessObjects.Entities.TrainingModuleEntity(dbSession);
			// UndoChanges runs before any field is assigned, so the assignments below are the only
			// pending changes on the new entity.
			entityObj.UndoChanges();

			entityObj.TrainingModuleID = _trainingModuleID;
			entityObj.TrainingModuleParentID = _trainingModuleParentID;
			entityObj.CategoryID = _categoryID;
			entityObj.Name = _name;
			// The picture array is handed to the entity by reference.
			entityObj.Picture = _picture;

			// base class TrainingModuleCommon
			entityObj.TrainingModuleCommonID = _trainingModuleCommonID;
			entityObj.CfgTableDefinitionID = _cfgTableDefinitionID;
			entityObj.IsDiagnosticModule = _isDiagnosticModule;
			entityObj.IsCompetition = _isCompetition;
			entityObj.Description = _description;
			entityObj.ObjectIsDeleted = _objectIsDeleted;
			entityObj.ObjectCreatedDateTime = _objectCreatedDateTime;
			entityObj.ObjectCreatedUserID = _objectCreatedUserID;
			entityObj.ObjectChangedDateTime = _objectChangedDateTime;
			entityObj.ObjectChangedUserID = _objectChangedUserID;
			entityObj.IsChiefTrainer = _isChiefTrainer;
			entityObj.TrainingTypeID = _trainingTypeID;
	
			// Returns a new, unsaved entity bound to dbSession; nothing is written to the database
			// here.
			return entityObj;
		}

		/// <summary>
		/// Checks the object for equality by comparing all the properties.
		/// </summary>
		/// <param name="obj">Object to compare with</param>
		/// <returns>Boolean flag indicating if both objects are identical.</returns>
		public override bool Equals(object obj)
		{
			TrainingModuleVO valueObject = obj as TrainingModuleVO;
			if (valueObject == null)
			{
				return false;
			}

			if (_trainingModuleID != valueObject._trainingModuleID)
			{
				return false;
			}
			// Two nullable IDs are equal when both are empty, or when both are set to the same
			// value.
			if (! (_trainingModuleParentID.HasValue == valueObject._trainingModuleParentID.HasValue &&
				((_trainingModuleParentID.HasValue) ? _trainingModuleParentID.Value == valueObject._trainingModuleParentID.Value : true)))
			{
				return false;
			}
			if (_categoryID != valueObject._categoryID)
			{
				return false;
			}
			// Compares string contents with ordinal comparison, so case differences count as
			// unequal.
			if (_name != valueObject._name)
			{
				return false;
			}
			// Pictures are compared byte by byte. Two null pictures are equal, and null never
			// equals an empty array.
			if (_picture == null && valueObject._picture != null ||
				_picture != null && (valueObject._picture == null || !(_picture.SequenceEqual(valueObject._picture))))
			{
				return false;
			}
			if (_isTemplate != valueObject._isTemplate)
			{
				return false;
			}
			// compare base class properties
			if (_trainingModuleCommonID != valueObject._trainingModuleCommonID)
			{
				return false;
			}
			if (_cfgTableDefinitionID != valueObject._cfgTableDefinitionID)
			{
				return false;
			}
			if (_isDiagnosticModule != valueObject._isDiagnosticModule)
			{
				return false;
			}
			if (_isCompetition != valueObject._isCompetition)
			{
				return false;
			}
			if (_description != valueObject._description)
			{
				return false;
			}
			if (_objectIsDeleted != valueObject._objectIsDeleted)
			{
				return false;
			}
			if (_objectCreatedDateTime != valueObject._objectCreatedDateTime)
			{
				return false;
			}
			if (_objectCreatedUserID != valueObject._objectCreatedUserID)
			{
				return false;
			}
			if (_objectChangedDateTime != valueObject._objectChangedDateTime)
			{
				return false;
			}
			if (_objectChangedUserID != valueObject._objectChangedUserID)
			{
				return false;
			}
			if (_isChiefTrainer != valueObject._isChiefTrainer)
			{
				return false;
			}
			if (! (_trainingTypeID.HasValue == valueObject._trainingTypeID.HasValue &&
				((_trainingTypeID.HasValue) ? _trainingTypeID.Value == valueObject._trainingTypeID.Value : true)))
			{
				return false;
			}

			// The category is compared by value through its own Equals, not by reference.
			if (CategoryObj == null && valueObject.CategoryObj != null ||
				CategoryObj != null && (valueObject.CategoryObj == null || !(CategoryObj.Equals(valueObject.CategoryObj))))
			{
				return false;
			}

			// The lists are never null because the getter creates them, so only the element
			// sequence and order decide. For example, the same two appointments in swapped order
			// compare unequal.
			if (TrainingModuleAppointmentLstObj == null && valueObject.TrainingModuleAppointmentLstObj != null ||
				TrainingModuleAppointmentLstObj != null && (valueObject.TrainingModuleAppointmentLstObj == null || !(TrainingModuleAppointmentLstObj.SequenceEqual(valueObject.TrainingModuleAppointmentLstObj))))
			{
				return false;
			}

			// The base comparison runs last, only after every field of this class has matched.
			return base.Equals(obj);
		}
		#endregion
	}
}
